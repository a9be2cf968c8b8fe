// Stand-in helper for DevExpress in-place editors (internal, not DevExpress API): a text cell
// that keeps typed text as typed (the grid converts it), draws its repository item's buttons,
// and finds which button a click hit.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    internal class EditorCell : DataGridViewTextBoxCell
    {
        const int ButtonWidth = 17;

        /// <summary>Lookups, combos and flags combos pick their value from a drop-down.</summary>
        public static bool HasDropDown(RepositoryItemButtonEdit item)
        {
            return item is RepositoryItemLookUpEdit || item is RepositoryItemComboBox || item is RepositoryItemCheckedComboBoxEdit;
        }

        /// <summary>
        /// The buttons' rectangles: they fill a button-only cell, or sit at the right of a text cell.
        /// </summary>
        static Rectangle ButtonRect(RepositoryItemButtonEdit item, Rectangle cell, int index)
        {
            int n = item.Buttons.Count;
            if (item.ButtonsOnly)
            {
                int w = cell.Width / n;
                return new Rectangle(cell.Left + index * w, cell.Top, index == n - 1 ? cell.Width - index * w : w, cell.Height);
            }
            return new Rectangle(cell.Right - (n - index) * ButtonWidth, cell.Top, ButtonWidth, cell.Height);
        }

        /// <summary>Index of the button under point <paramref name="p"/>, or -1.</summary>
        public static int ButtonAt(RepositoryItemButtonEdit item, Rectangle cell, Point p)
        {
            for (int i = 0; i < item.Buttons.Count; i++)
                if (ButtonRect(item, cell, i).Contains(p)) return i;
            return -1;
        }

        /// <summary>The typed text itself; the owner converts it to the property's type.</summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            return formattedValue;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle,
                advancedBorderStyle, paintParts);
            var item = (OwningColumn?.Tag as GridColumn)?.ColumnEdit as RepositoryItemButtonEdit;
            if (item == null || item.Buttons.Count == 0) return;
            var inner = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width - 1, cellBounds.Height - 1);
            for (int i = 0; i < item.Buttons.Count; i++)
                DrawButton(graphics, ButtonRect(item, inner, i), item.Buttons[i].Kind);
        }

        static void DrawButton(Graphics g, Rectangle r, ButtonPredefines kind)
        {
            if (r.Width < 4 || r.Height < 4) return;
            ControlPaint.DrawButton(g, r, ButtonState.Normal);
            int x = r.X + r.Width / 2, y = r.Y + r.Height / 2;
            var brush = SystemBrushes.ControlText;
            using (var pen = new Pen(SystemColors.ControlText, 1.6f))
            {
                switch (kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.Down:
                        g.FillPolygon(brush, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
                        break;
                    case ButtonPredefines.Right:
                        g.FillPolygon(brush, new[] { new Point(x - 2, y - 4), new Point(x - 2, y + 4), new Point(x + 2, y) });
                        break;
                    case ButtonPredefines.Delete:
                        g.DrawLine(pen, x - 3, y - 3, x + 3, y + 3);
                        g.DrawLine(pen, x + 3, y - 3, x - 3, y + 3);
                        break;
                    case ButtonPredefines.Plus:
                        g.DrawLine(pen, x - 4, y, x + 4, y);
                        g.DrawLine(pen, x, y - 4, x, y + 4);
                        break;
                    default:
                        for (int i = -1; i <= 1; i++) g.FillRectangle(brush, x + i * 4 - 1, y, 2, 2);
                        break;
                }
            }
        }
    }
}
