// Stand-in for DevExpress PropertyGridControl: a two-column grid of the designer's rows showing
// SelectedObject's properties (by FieldName) and editing them in place. ValidatingEditor can
// reject a value (the old one is kept), and an open edit is committed before the form closes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort { NoSort, Alphabetical, Categorized }

    public class PGridOptionsBehavior
    {
        public PropertySort PropertySort { get; set; } = PropertySort.Categorized;
    }

    public class PropertyGridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView();
        object selectedObject;
        BaseRow validatingRow;
        int filling;
        Form hookedForm;

        public PropertyGridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.ColumnHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.MultiSelect = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.Window;
            grid.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true, FillWeight = 45, SortMode = DataGridViewColumnSortMode.NotSortable });
            // Typed text is kept as text; Commit converts it to the property's type.
            grid.Columns.Add(new DataGridViewColumn(new XtraGrid.EditorCell()) { FillWeight = 55, SortMode = DataGridViewColumnSortMode.NotSortable });
            grid.CellFormatting += OnCellFormatting;
            grid.CellValueChanged += OnCellValueChanged;
            grid.CellMouseClick += OnCellMouseClick;
            grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(grid);
        }

        /// <summary>
        /// AutoGenerateRows is never read here, so only the rows in Rows are shown; in DevExpress,
        /// setting it to true creates rows from the selected object's properties.
        /// </summary>
        public bool AutoGenerateRows { get; set; }
        public PGridOptionsBehavior OptionsBehavior { get; } = new PGridOptionsBehavior();
        public List<BaseRow> Rows { get; } = new List<BaseRow>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        /// <summary>Raised before an edited value is written; Valid = false keeps the old value.</summary>
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        public object SelectedObject
        {
            get { return selectedObject; }
            set { selectedObject = value; Build(); }
        }

        /// <summary>The row being validated, else the row of the focused cell.</summary>
        public BaseRow FocusedRow
        {
            // FocusedRow has no setter here, unlike in DevExpress, where assigning it moves focus
            // to that row.
            get { return validatingRow ?? (grid.CurrentCell == null ? null : RowAt(grid.CurrentCell.RowIndex)); }
        }

        public void BeginInit() { }
        public void EndInit() { Build(); }

        BaseRow RowAt(int index) { return index >= 0 && index < grid.Rows.Count ? grid.Rows[index].Tag as BaseRow : null; }

        PropertyDescriptor Property(BaseRow row)
        {
            return row is EditorRow ? ValueHelper.FindProperty(selectedObject, row.Properties.FieldName) : null;
        }

        /// <summary>
        /// Rows become grid lines only here, when SelectedObject is set or EndInit runs, so rows
        /// added to Rows later stay hidden until the next call; in DevExpress, changes to the row
        /// collection show at once.
        /// </summary>
        void Build()
        {
            filling++;
            try
            {
                grid.Rows.Clear();
                foreach (var row in Rows)
                {
                    int i = grid.Rows.Add();
                    var r = grid.Rows[i];
                    r.Tag = row;
                    r.Cells[0].Value = row.Properties.Caption ?? row.Properties.FieldName;
                    var edit = row.Properties.RowEdit;
                    // Category rows are flat bold header lines here, and the rows after them are
                    // not nested under them or collapsible as they are in DevExpress.
                    if (row is CategoryRow)
                    {
                        r.ReadOnly = true;
                        r.DefaultCellStyle.BackColor = SystemColors.Control;
                        r.DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
                        continue;
                    }
                    if (edit is RepositoryItemCheckEdit) r.Cells[1] = new DataGridViewCheckBoxCell();
                    var pd = Property(row);
                    var value = pd?.GetValue(selectedObject);
                    r.Cells[1].Value = r.Cells[1] is DataGridViewCheckBoxCell ? (value is bool ? value : false) : value;
                    // Check boxes and lookups are changed by OnCellMouseClick.
                    r.Cells[1].ReadOnly = pd == null || pd.IsReadOnly || (edit?.ReadOnly ?? false) || edit is RepositoryItemLookUpEdit
                        || edit is RepositoryItemCheckEdit;
                }
            }
            finally { filling--; }
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != 1 || e.RowIndex < 0 || grid.Rows[e.RowIndex].Cells[1] is DataGridViewCheckBoxCell) return;
            var edit = RowAt(e.RowIndex)?.Properties.RowEdit;
            e.Value = edit != null ? edit.GetDisplayText(e.Value) : ValueHelper.Text(e.Value);
            e.FormattingApplied = true;
        }

        void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling > 0 || e.ColumnIndex != 1 || e.RowIndex < 0) return;
            Commit(e.RowIndex, grid.Rows[e.RowIndex].Cells[1].Value);
        }

        /// <summary>Validates and writes a value, then shows what the object holds.</summary>
        void Commit(int rowIndex, object value)
        {
            var row = RowAt(rowIndex);
            var pd = Property(row);
            if (pd == null) return;
            var args = new BaseContainerValidateEditorEventArgs(value);
            validatingRow = row;
            try { ValidatingEditor?.Invoke(this, args); }
            catch (Exception) { args.Valid = false; }
            finally { validatingRow = null; }
            if (args.Valid && ValueHelper.TryConvert(args.Value, pd.PropertyType, out var converted))
            {
                try { pd.SetValue(selectedObject, converted); }
                catch (Exception) { }
            }
            Action show = () =>
            {
                if (rowIndex >= grid.Rows.Count || grid.Rows[rowIndex].Tag != row) return;
                filling++;
                try
                {
                    var v = pd.GetValue(selectedObject);
                    var cell = grid.Rows[rowIndex].Cells[1];
                    if (!cell.IsInEditMode) cell.Value = cell is DataGridViewCheckBoxCell ? (v is bool ? v : false) : v;
                }
                finally { filling--; }
            };
            if (IsHandleCreated) BeginInvoke(show); else show();
        }

        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex != 1 || e.RowIndex < 0) return;
            var row = RowAt(e.RowIndex);
            var pd = Property(row);
            var edit = row?.Properties.RowEdit;
            if (pd == null || pd.IsReadOnly || edit == null || edit.ReadOnly) return;
            int rowIndex = e.RowIndex;
            if (edit is RepositoryItemCheckEdit)
                Commit(rowIndex, !(pd.GetValue(selectedObject) is bool b && b));
            else if (edit is RepositoryItemLookUpEdit lookup)
                EditorPopup.ShowChoices(grid, grid.GetCellDisplayRectangle(1, rowIndex, false), lookup.GetChoices(),
                    pd.GetValue(selectedObject), v => Commit(rowIndex, v));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            var form = FindForm();
            if (form == null || form == hookedForm) return;
            hookedForm = form;
            // OK closes the dialog; a value still in the editor is written first.
            form.FormClosing += (s, a) => { if (grid.IsCurrentCellInEditMode) grid.EndEdit(); };
        }
    }
}
