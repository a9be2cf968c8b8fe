/*
 * Edits a sensor's calibration table, which pairs ADC readings with unit values across 100 rows,
 * along with the sensor type, counter type, coefficient, offset and two flag boxes. DataLoad fills
 * the rows and editors from a SensorItem, and DataSave builds a new SensorItem from them. Choosing
 * a sensor whose Container is set copies that table into the rows. All methods share Values, and
 * GridRebind re-assigns it to the grid after bulk changes so the grid shows them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace BelroLix
{
	public partial class ScaleEditor: BaseUserControl
    {
		/// <summary>
		/// Lookup source: each entry's ID is what lkpTYPE.EditValue holds and what DataSave writes
		/// as TypeSens; entry 0 is the "(нет)" choice.
		/// </summary>
		internal  NameItem[] Sensors;
		/// <summary>
		/// Grid rows; the constructor and DataLoad fill exactly 100, and Clear and the lookup
		/// handler index 0 to 99, so the count must stay 100.
		/// </summary>
		internal List<ValueItem> Values = new List<ValueItem>();

		
		public ScaleEditor() 
		{
            InitializeComponent();

            // Counter-only options start disabled; the lookup handler enables them only for
            // Counter sensors.
            rgCNTYPE.Enabled = ceAPPROX.Enabled = false;

			lkpTYPE.Properties.DataSource= Sensors = new NameItem[] { new NameItem(0, "(нет)", TarType.None, 0),
																 new NameItem(1, "АЦП 1", TarType.ADC, 1),
																 new NameItem(2, "АЦП 2", TarType.ADC, 2),
																 new NameItem(3, "CAN 1", TarType.CAN,1),
																 new NameItem(4, "CAN 2", TarType.CAN,2),
																 new NameItem(5, "CAN 3", TarType.CAN,3),
																 new NameItem(6, "CAN 4", TarType.CAN,4),
																 new NameItem(7, "CAN 5", TarType.CAN,5),
																 new NameItem(8, "CAN 6", TarType.CAN,6), 
																 new NameItem(9, "LLS 1", TarType.LLS,1),
																 new NameItem(10,"LLS 2", TarType.LLS,2),
																 new NameItem(11,"LLS 3", TarType.LLS,3),
																 new NameItem(12,"LLS 4", TarType.LLS,4),
																 new NameItem(13,"LLS 5", TarType.LLS,5),
																 new NameItem(14,"LLS 6", TarType.LLS,6),
																 new NameItem(15,"LLS 7", TarType.LLS,7),
																 new NameItem(16,"LLS 8", TarType.LLS,8), 
																 new NameItem(17,"Сч.1",  TarType.Counter,1),
																 new NameItem(18,"Сч.2",  TarType.Counter,2),
																 new NameItem(19,"Сч.3",  TarType.Counter,3),
																 new NameItem(20,"Сч.4",  TarType.Counter,4),
																 new NameItem(21,"Сч.5",  TarType.Counter,5),
																 new NameItem(22,"Сч.6",  TarType.Counter,6),
																 new NameItem(23,"Сч.7",  TarType.Counter,7),
																 new NameItem(24,"Сч.8",  TarType.Counter,8),
																 new NameItem(25,"Сч.9",  TarType.Counter,9),
																 new NameItem(26,"Сч.10", TarType.Counter,10),
																 new NameItem(27,"Сенсор 1", TarType.FuelSensor, 1),
																 new NameItem(28,"Сенсор 2", TarType.FuelSensor, 2),
																 new NameItem(29,"Сенсор 3", TarType.FuelSensor, 3),
																 new NameItem(30,"Сенсор 4", TarType.FuelSensor, 4),
																 new NameItem(31,"Сенсор 5", TarType.FuelSensor, 5),
																 new NameItem(32,"Сенсор 6", TarType.FuelSensor, 6),
																 new NameItem(33,"Сенсор 7", TarType.FuelSensor, 7),
																 new NameItem(34,"Сенсор 8", TarType.FuelSensor, 8)};
			lkpTYPE.ItemIndex = 0;

			// ID is the zero-based index used by the yellow-order check, IDV the 1-based number
			// shown in the "#" column.
			for (int i = 0; i < 100; i++)
				Values.Add(new ValueItem() {ID = i, IDV = i+1});

			GridRebind();
        }

        private void lkpTYPE_EditValueChanged(object sender, EventArgs e)
        {
			if(lkpTYPE.EditValue != null)
			{
				var ns = Sensors.FirstOrDefault(p => p.ID == (int)lkpTYPE.EditValue);
				if (ns == null) return;
				
				var tar = ns.Container;
				if (tar != null)
				{ 
					// Sorts the container's items in place before copying; the loop below reads
					// indexes 0 to 99, so it expects at least 100 items.
					Array.Sort(tar.Items, new TARItemComparer());

                    for (var i = 0; i < 100; i++)
                    {
                        Values[i].ADC = tar.Items[i].Value;
                        Values[i].Value = tar.Items[i].Unit;
                    }

					ceAPPROX.Checked = ceINTEGR.Checked = false;
					seCOEF.Value = (decimal)tar.Coef;
					seOFFSET.Value = (decimal)tar.Removal;
				}

				// Setting null first forces the grid to re-read the same list instance.
				grid.DataSource = null;
				grid.DataSource = Values;

				rgCNTYPE.Enabled = ceAPPROX.Enabled = ns.Type == TarType.Counter;
			}
            else 
			{
                rgCNTYPE.Enabled = ceAPPROX.Enabled = false;
				
				Clear();
            }
        }

		internal void Clear()
		{
			// The iterator clause empties both columns of all 100 rows; the loop body is empty.
			for (int i = 0; i < 100; Values[i].ADC = Values[i].Value = null, i++) ;

			GridRebind();

            ceAPPROX.Checked = ceINTEGR.Checked = false;
            seCOEF.Value =  decimal.Zero;
			seOFFSET.EditValue = 0;
			rgCNTYPE.EditValue = 0;
			// Selecting ID 0 raises EditValueChanged, so the lookup handler runs again for the
			// "(нет)" entry.
			lkpTYPE.EditValue = 0;
			lkpTYPE.ItemIndex = 0;
		}

		private void grid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				try
				{
					ValueItem item;
                    foreach (var cell in gv.GetSelectedCells())
                    {
                        item = gv.GetRow(cell.RowHandle) as ValueItem;

                        // Only ADC and unit cells are emptied; selected "#" cells are ignored.
                        if (cell.Column == gADC) item.ADC = null;
                        else if (cell.Column == gUNITS) item.Value = null;
                    }

					// Focus is saved because rebinding the grid resets it.
					var idx = gv.FocusedRowHandle;
					var col = gv.FocusedColumn;

					GridRebind();

					gv.FocusedRowHandle = idx;
					gv.FocusedColumn = col;
				}
				catch { }
			}
		}

		private void gv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Repaints the whole view because one edit can change the yellow highlight of other
			// rows.
			gv.Invalidate();
		}

		private void gv_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if(e.RowHandle >= 0)
			{
                var item = gv.GetRow(e.RowHandle) as ValueItem;

                try
				{
					if(e.Column == gADC)
					{
						if (item.ADC.HasValue)
						{
							// Yellow marks a reading that breaks ascending order: with ADC 10, 30,
							// 20 in rows 0 to 2, row 1 turns yellow (row 2 has 20 < 30), rows 0
							// and 2 do not.
							if (Values.Any(p => p.ID > item.ID && p.ADC.HasValue && p.ADC.Value < item.ADC.Value)) e.Appearance.BackColor = Color.Yellow;
						}
					}
					else if(e.Column == gUNITS)
					{ 
						if(item.Value.HasValue) return;
					}
				}
				catch { }
			}
		}

		private void btnCLEAR_Click(object sender, EventArgs e)
		{
			if (Values == null) return;

			Clear();
		}


		/// <summary>
		/// Rows are rebuilt and the table copied by index, so sj.Tar must hold at most 100 entries.
		/// </summary>
		public void DataLoad(SensorItem sj)
		{
			Values.Clear();

            for (var i = 0; i < 100; i++)
                Values.Add(new ValueItem() {ID = i, IDV = i+1});

            GridRebind();

			// This raises the lookup handler, which may fill rows, coefficient and offset from a
			// container; the assignments after it run later, so sj's values win.
			lkpTYPE.EditValue = sj.TypeSens;
			rgCNTYPE.EditValue = sj.TypeCounter;
            seCOEF.EditValue = sj.Koeff;
            seOFFSET.EditValue = sj.Removal;
            // Bit 0x0002 is the integration flag and 0x0004 the approximation flag; DataSave
            // writes the same bits.
            ceINTEGR.Checked = (sj.Parametrs & 0x0002) > 0;
			ceAPPROX.Checked = (sj.Parametrs & 0x0004) > 0;

			for (int i = 0; i < sj.Tar.Count(); i++)
			{
                Values[i].Value = sj.Tar[i].Litrs;

				var v = sj.Tar[i].ADC;
				// A negative ADC or 32767 loads as an empty cell, and DataSave then drops that
				// row.
				Values[i].ADC = (v >= 0 && v != 32767) ? (int?)v : null;
			}

			GridRebind();
		}

        public SensorItem DataSave()
        {
            var d = new SensorItem();
			
			byte ts = 0;
			// EditValue may arrive as a NameItem or as a boxed int ID; either way the ID is
			// narrowed to a byte.
			if (lkpTYPE.EditValue != null)
			{
				if (lkpTYPE.EditValue is NameItem) ts = (byte)(lkpTYPE.EditValue as NameItem).ID;
				if (lkpTYPE.EditValue is int) ts = (byte)(int)lkpTYPE.EditValue;
			}

			d.TypeSens = ts;
			d.TypeCounter = (int)rgCNTYPE.EditValue;
			
			d.Koeff = (float)seCOEF.Value;
			d.Parametrs = (ceINTEGR.Checked ? 2 : 0) | (ceAPPROX.Checked ? 4 : 0);
			d.Removal = (int)seOFFSET.Value;
			d.U_ADC = 0;

            var tarItems = new List<TarItem>();

            for (int i = 0; i < this.Values.Count(); i++)
			{
				// Only rows with both a reading and a unit are saved, in grid order; other rows are
				// dropped.
				if(this.Values[i].ADC != null && this.Values[i].Value != null)
				{
					TarItem tar = new TarItem();
					tar.Litrs = this.Values[i].Value.Value;
					tar.ADC   = this.Values[i].ADC.Value;

					tarItems.Add(tar);
				}
			}
            
			d.Tar = new TarItem[tarItems.Count()];
            
			for (int i = 0; i < tarItems.Count(); i++) d.Tar[i] = tarItems[i];

            return d;
        }
		
		/// <summary>
		/// True whenever the selected value matches a Sensors ID, including the "(нет)" entry 0;
		/// HasValues excludes it.
		/// </summary>
		public bool IsSensorPresent()
		{
			if (lkpTYPE.EditValue != null)
			{
				var ns = Sensors.FirstOrDefault(p => p.ID == (int)lkpTYPE.EditValue);
                if (ns != null) return true;
            }
			return false; 
		}

		internal bool HasValues { get { return lkpTYPE.EditValue != null && (int)lkpTYPE.EditValue > 0; } }   	
		private void GridRebind(){ grid.DataSource = null; grid.DataSource = Values;}
	}
}
