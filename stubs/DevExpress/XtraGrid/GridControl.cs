// Stand-in for DevExpress GridControl over an unbound DataGridView: it shows the bound list's
// rows in the view's columns, writes edits back to the row objects, and offers the new-item row,
// lookup and flags drop-downs and editor buttons in cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of a bound list, array or IListSource in an unbound DataGridView whose
    /// columns come from the main GridView's visible GridColumns, reads each cell from its row
    /// object's property, and writes user edits back through Post, which raises the view's
    /// CellValueChanged. When focus leaves a row the user changed, ValidateRow is raised, and if
    /// the row is not valid, focus is sent back to it. Three counters keep these flows apart. While
    /// busy is set, reloads are queued on the message loop. While quietList is set, the grid
    /// ignores ListChanged events caused by its own writes. While filling is set, cell values set
    /// by code are not posted. Row handles are row indexes minus Offset.
    /// </summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        internal const int InvalidHandle = int.MinValue;
        internal const int NewItemHandle = int.MinValue + 1;

        object dataSource;
        IBindingList notifier;
        BaseView mainView;
        bool initializing, built, reloadQueued;
        int busy;          // inside a grid event: reloads wait until it is over
        int filling;       // cell values are being set by code, not by the user
        int quietList;     // list changes made here are not reloaded
        int adding;        // InitNewRow is running
        object modifiedRow;   // the row the user changed, validated when focus leaves it
        object focusedRow;
        bool blocked;         // focus is going back to a row that failed validation
        bool hasPending;
        object pendingRow, pendingValue;
        GridColumn pendingColumn;
        Point lastMouse;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
        }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                built = false;
                Reload();
            }
        }

        GridView View { get { return mainView as GridView; } }

        /// <summary>A list, array or BindingSource; rows are re-read when it raises ListChanged.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                if (notifier != null) notifier.ListChanged -= OnListChanged;
                dataSource = value;
                notifier = value as IBindingList;
                if (notifier != null) notifier.ListChanged += OnListChanged;
                Reload();
            }
        }

        /// <summary>Re-reads the list (its count too) and every row's values.</summary>
        public void RefreshDataSource() { Reload(); }

        void ISupportInitialize.BeginInit() { initializing = true; }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Reload();
        }

        #region Rows and values

        IList List
        {
            get { return dataSource as IList ?? (dataSource as IListSource)?.GetList(); }
        }

        internal int Offset
        {
            // The new-item row is always row 0 for any NewItemRowPosition other than None.
            // DevExpress can also place it at the bottom of the grid.
            get { return View != null && View.OptionsView.NewItemRowPosition != NewItemRowPosition.None ? 1 : 0; }
        }

        internal int DataRowCount { get { return (List?.Count ?? 0) - (adding > 0 ? 1 : 0); } }

        internal object GetRowObject(int handle)
        {
            var list = List;
            return list != null && handle >= 0 && handle < list.Count ? list[handle] : null;
        }

        static GridColumn GridCol(DataGridViewColumn col) { return col?.Tag as GridColumn; }
        GridColumn GridCol(int columnIndex) { return columnIndex >= 0 && columnIndex < Columns.Count ? GridCol(Columns[columnIndex]) : null; }

        static object ReadField(object row, GridColumn gc)
        {
            return row == null || string.IsNullOrEmpty(gc?.FieldName) ? null : ValueHelper.GetMember(row, gc.FieldName);
        }

        static bool WriteField(object row, GridColumn gc, object value)
        {
            var pd = ValueHelper.FindProperty(row, gc?.FieldName);
            if (pd == null || pd.IsReadOnly || !ValueHelper.TryConvert(value, pd.PropertyType, out var converted)) return false;
            try { pd.SetValue(row, converted); return true; }
            catch (Exception) { return false; }
        }

        void BuildColumns()
        {
            built = true;
            Columns.Clear();
            var view = View;
            if (view == null) return;
            RowHeadersVisible = view.OptionsView.ShowIndicator;
            AllowUserToResizeColumns = view.OptionsCustomization.AllowColumnResizing;
            var sel = view.OptionsSelection;
            SelectionMode = sel.MultiSelect && sel.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = sel.MultiSelect;
            foreach (var gc in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                bool check = gc.ColumnEdit is RepositoryItemCheckEdit;
                var item = gc.ColumnEdit as RepositoryItemButtonEdit;
                var col = check ? new DataGridViewCheckBoxColumn() : new DataGridViewColumn(new EditorCell());
                col.Tag = gc;
                col.Name = gc.Name;
                col.HeaderText = gc.Caption ?? gc.FieldName;
                // Columns never sort here, whatever the column's AllowSort says. A DevExpress grid
                // sorts on a header click by default.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Check boxes, drop-downs and button cells are handled here, never by the
                // DataGridView's editor; typed text is converted by Post.
                col.ReadOnly = check || !gc.Editable || (item != null && (item.ButtonsOnly || EditorCell.HasDropDown(item)));
                col.Width = Math.Max(gc.Width, 5);
                if (gc.OptionsColumn.FixedWidth || !gc.OptionsColumn.AllowSize) col.Resizable = DataGridViewTriState.False;
                Columns.Add(col);
                if (gc.ColumnEdit != null)
                {
                    gc.ColumnEdit.Changed -= OnItemChanged;
                    gc.ColumnEdit.Changed += OnItemChanged;
                }
            }
        }

        void OnItemChanged(object sender, EventArgs e) { Invalidate(); }

        /// <summary>
        /// Columns share the visible width in proportion to their Width (fixed-width columns keep
        /// theirs), as DevExpress's auto column width does, so there is no horizontal scrolling.
        /// </summary>
        void FitColumns()
        {
            // Columns are always fitted here. In DevExpress this happens only while the view's
            // OptionsView.ColumnAutoWidth is on, which is its default.
            var cols = Columns.Cast<DataGridViewColumn>().ToList();
            bool Fixed(DataGridViewColumn c) => !(GridCol(c)?.OptionsColumn is OptionsColumn o) || o.FixedWidth || !o.AllowSize;
            bool vscroll = (ColumnHeadersVisible ? ColumnHeadersHeight : 0) + Rows.Cast<DataGridViewRow>().Sum(r => r.Height) > ClientSize.Height - 4;
            int free = ClientSize.Width - 4 - (RowHeadersVisible ? RowHeadersWidth : 0)
                - (vscroll ? SystemInformation.VerticalScrollBarWidth : 0) - cols.Where(Fixed).Sum(c => c.Width);
            int weight = cols.Where(c => !Fixed(c)).Sum(c => Math.Max(GridCol(c).Width, 1));
            if (free <= 0 || weight == 0) return;
            foreach (var c in cols.Where(c => !Fixed(c)))
                c.Width = Math.Max(Math.Max(GridCol(c).MinWidth, 5), free * Math.Max(GridCol(c).Width, 1) / weight);
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            FitColumns();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (quietList > 0 || initializing) return;
            if (InvokeRequired) { BeginInvoke(new Action(Reload)); return; }
            if (e.ListChangedType == ListChangedType.ItemChanged && Rows.Count == (List?.Count ?? 0) + Offset)
                FillRow(e.NewIndex);
            else
                Reload();
        }

        /// <summary>
        /// Rebuilds the rows when the count changed, else re-reads the values in place, keeping
        /// the focused cell where it can.
        /// </summary>
        internal void Reload()
        {
            if (initializing) return;
            if (InvokeRequired || (busy > 0 && IsHandleCreated))
            {
                if (!reloadQueued)
                {
                    reloadQueued = true;
                    BeginInvoke(new Action(() => { reloadQueued = false; Reload(); }));
                }
                return;
            }
            ReloadNow();
        }

        void ReloadNow()
        {
            if (!built) BuildColumns();
            if (IsCurrentCellInEditMode) EndEdit();
            var list = List;
            int wanted = (list?.Count ?? 0) + Offset;
            int row = CurrentCell?.RowIndex ?? -1, col = CurrentCell?.ColumnIndex ?? -1;
            filling++;
            try
            {
                if (Rows.Count != wanted)
                {
                    Rows.Clear();
                    if (wanted > 0) Rows.Add(wanted);
                    if (Offset > 0) Rows[0].ReadOnly = true;
                    // A focused data row stays focused; otherwise the first data row is.
                    if (row >= Offset && row < wanted) SetCurrent(row, col);
                    else if (wanted > Offset) SetCurrent(Offset, Math.Max(col, 0));
                }
                for (int i = 0; i < wanted - Offset; i++) FillRow(i);
            }
            finally { filling--; }
            FitColumns();
            if (modifiedRow != null && (list == null || !list.Contains(modifiedRow))) modifiedRow = null;
        }

        void FillRow(int handle)
        {
            var obj = GetRowObject(handle);
            int r = handle + Offset;
            if (r < 0 || r >= Rows.Count) return;
            filling++;
            try
            {
                foreach (DataGridViewCell cell in Rows[r].Cells)
                {
                    if (cell.IsInEditMode) continue;
                    var v = ReadField(obj, GridCol(cell.ColumnIndex));
                    cell.Value = cell is DataGridViewCheckBoxCell ? (v is bool ? v : false) : v;
                }
            }
            finally { filling--; }
        }

        void FillRowLater(object obj)
        {
            Action fill = () => { int i = List?.IndexOf(obj) ?? -1; if (i >= 0) FillRow(i); };
            if (IsHandleCreated) BeginInvoke(fill); else fill();
        }

        /// <summary>Writes a user's value to the row object and raises CellValueChanged.</summary>
        void Post(int handle, GridColumn gc, object value)
        {
            var obj = GetRowObject(handle);
            if (obj == null || gc == null) return;
            var old = ReadField(obj, gc);
            quietList++;
            bool written;
            try { written = WriteField(obj, gc, value); }
            finally { quietList--; }
            var now = ReadField(obj, gc);
            if (!written || ValueHelper.Same(old, now)) return;
            modifiedRow = obj;
            View?.RaiseCellValueChanged(new CellValueChangedEventArgs(handle, gc, now));
        }

        /// <summary>Commits the open text editor and a value picked from a drop-down.</summary>
        internal void PostEditor()
        {
            if (IsCurrentCellInEditMode) EndEdit();
            if (!hasPending) return;
            hasPending = false;
            int handle = List?.IndexOf(pendingRow) ?? -1;
            if (handle < 0) return;
            Post(handle, pendingColumn, pendingValue);
            FillRow(handle);
        }

        #endregion

        #region Focus, selection, new rows

        internal int FocusedHandle
        {
            get
            {
                var c = CurrentCell;
                if (c == null) return InvalidHandle;
                return c.RowIndex < Offset ? NewItemHandle : c.RowIndex - Offset;
            }
            set
            {
                if (value >= 0) SetCurrent(value + Offset, CurrentCell?.ColumnIndex ?? 0);
            }
        }

        internal GridColumn FocusedGridColumn
        {
            get { return CurrentCell == null ? null : GridCol(CurrentCell.ColumnIndex); }
            set
            {
                var col = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (col != null) SetCurrent(CurrentCell?.RowIndex ?? Offset, col.Index);
            }
        }

        /// <summary>Focuses a cell; does nothing if it does not exist or focus cannot leave the row.</summary>
        void SetCurrent(int row, int col)
        {
            if (row < 0 || row >= Rows.Count || col < 0 || col >= Columns.Count) return;
            try { CurrentCell = Rows[row].Cells[col]; }
            catch (InvalidOperationException) { }
        }

        internal GridCell[] GetSelectedGridCells()
        {
            var cells = new List<GridCell>();
            foreach (DataGridViewCell c in SelectedCells)
                if (c.RowIndex >= Offset) cells.Add(new GridCell(c.RowIndex - Offset, GridCol(c.ColumnIndex)));
            return cells.OrderBy(c => c.RowHandle).ToArray();
        }

        static Type ItemType(IList list)
        {
            if (list is BindingSource bs) return ItemType(bs.List);
            var generic = list?.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
            if (generic != null && generic.GetGenericArguments()[0] != typeof(object)) return generic.GetGenericArguments()[0];
            return list != null && list.Count > 0 ? list[0]?.GetType() : null;
        }

        /// <summary>
        /// Appends a new item to the list, focuses it (in the given column) and raises InitNewRow,
        /// during which the item is already in the list.
        /// </summary>
        internal void AddNewRow(int columnIndex)
        {
            var list = List;
            var type = ItemType(list);
            if (list == null || type == null || list.IsReadOnly || list.IsFixedSize) return;
            if (IsCurrentCellInEditMode) EndEdit();
            object obj;
            quietList++;
            try
            {
                obj = Activator.CreateInstance(type);
                list.Add(obj);
            }
            catch (Exception) { return; }
            finally { quietList--; }
            ReloadNow();
            int handle = list.IndexOf(obj);
            filling++;
            try { SetCurrent(handle + Offset, columnIndex >= 0 ? columnIndex : CurrentCell?.ColumnIndex ?? 0); }
            finally { filling--; }
            adding++;
            try { View?.RaiseInitNewRow(handle); }
            finally { adding--; }
            FillRow(list.IndexOf(obj));
        }

        #endregion

        #region DataGridView events

        protected override void OnMouseDown(MouseEventArgs e)
        {
            lastMouse = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            busy++;
            try
            {
                base.OnCellMouseClick(e);
                if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    CellClicked(e.RowIndex, e.ColumnIndex, lastMouse);
            }
            finally { busy--; }
        }

        void CellClicked(int rowIndex, int columnIndex, Point p)
        {
            // Focus did not reach this row, or a changed row failed validation: nothing acts.
            if (blocked || CurrentCell == null || CurrentCell.RowIndex != rowIndex) return;
            if (rowIndex < Offset)
            {
                int col = columnIndex;
                if (IsHandleCreated) BeginInvoke(new Action(() => AddNewRow(col))); else AddNewRow(col);
                return;
            }
            var gc = GridCol(columnIndex);
            if (gc?.ColumnEdit is RepositoryItemCheckEdit)
            {
                Toggle(rowIndex - Offset, gc);
                return;
            }
            var item = gc?.ColumnEdit as RepositoryItemButtonEdit;
            if (item == null) return;
            var rect = GetCellDisplayRectangle(columnIndex, rowIndex, false);
            if (EditorCell.HasDropDown(item))
            {
                if (gc.Editable) ShowDropDown(rowIndex - Offset, gc, rect);
                return;
            }
            item.RaiseClick(this);
            int index = EditorCell.ButtonAt(item, rect, p);
            if (index >= 0) item.RaiseButtonClick(this, item.Buttons[index]);
        }

        void Toggle(int handle, GridColumn gc)
        {
            if (!gc.Editable) return;
            var obj = GetRowObject(handle);
            Post(handle, gc, !(ReadField(obj, gc) is bool b && b));
            FillRowLater(obj);
        }

        void ShowDropDown(int handle, GridColumn gc, Rectangle rect)
        {
            var obj = GetRowObject(handle);
            var current = ReadField(obj, gc);
            if (gc.ColumnEdit is RepositoryItemCheckedComboBoxEdit flags)
                EditorPopup.ShowFlags(this, rect, flags, flags.ToBits(current), bits => Picked(obj, gc, flags.FromBits(bits, current)));
            else
                EditorPopup.ShowChoices(this, rect, ((RepositoryItemButtonEdit)gc.ColumnEdit).GetChoices(), current, v => Picked(obj, gc, v));
        }

        /// <summary>
        /// A drop-down value is pending while the item's EditValueChanged runs (PostEditor writes
        /// it at once) and is written afterwards otherwise.
        /// </summary>
        void Picked(object obj, GridColumn gc, object value)
        {
            if (ValueHelper.Same(ReadField(obj, gc), value)) return;
            hasPending = true;
            pendingRow = obj;
            pendingColumn = gc;
            pendingValue = value;
            gc.ColumnEdit.RaiseEditValueChanged(this);
            PostEditor();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var c = CurrentCell;
            if (e.Handled || c == null) return;
            if (c.RowIndex < Offset && e.KeyCode == Keys.Enter)
            {
                AddNewRow(c.ColumnIndex);
                e.Handled = true;
            }
            else if (c.RowIndex >= Offset && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
            {
                var gc = GridCol(c.ColumnIndex);
                if (gc?.ColumnEdit is RepositoryItemButtonEdit item && EditorCell.HasDropDown(item) && gc.Editable)
                    ShowDropDown(c.RowIndex - Offset, gc, GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false));
                e.Handled = true;
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (filling > 0 || e.RowIndex < Offset || e.ColumnIndex < 0) return;
            int handle = e.RowIndex - Offset;
            busy++;
            try { Post(handle, GridCol(e.ColumnIndex), Rows[e.RowIndex].Cells[e.ColumnIndex].Value); }
            finally { busy--; }
            // Shows the stored (converted) value, or the old one if the text did not convert.
            FillRowLater(GetRowObject(handle));
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            var c = CurrentCell;
            var now = c == null ? null : GetRowObject(c.RowIndex - Offset);
            var left = focusedRow;
            focusedRow = now;
            if (filling == 0 && left != null && left != now && left == modifiedRow) ValidateLeftRow(left);
        }

        /// <summary>
        /// Raises ValidateRow for a changed row that lost focus; if it is not valid, focus goes
        /// back to it (once the move is over) and ErrorText is shown.
        /// </summary>
        void ValidateLeftRow(object obj)
        {
            int handle = List?.IndexOf(obj) ?? -1;
            if (handle < 0) { modifiedRow = null; return; }
            var args = new ValidateRowEventArgs(handle, obj);
            busy++;
            try { View?.RaiseValidateRow(args); }
            finally { busy--; }
            // The handler may have changed the row (for example clamped a value).
            FillRowLater(obj);
            if (args.Valid) { modifiedRow = null; return; }
            // DevExpress by default asks whether to correct the value and lets the user discard
            // the changes instead. Here the message has only OK, and focus always returns to the
            // row.
            blocked = true;
            int col = CurrentCell?.ColumnIndex ?? 0;
            Action back = () =>
            {
                blocked = false;
                int i = List?.IndexOf(obj) ?? -1;
                if (i >= 0) SetCurrent(i + Offset, col);
                if (!string.IsNullOrEmpty(args.ErrorText))
                    MessageBox.Show(FindForm(), args.ErrorText, FindForm()?.Text ?? "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            };
            if (IsHandleCreated) BeginInvoke(back); else back();
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            bool check = Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn;
            if (e.RowIndex < Offset)
            {
                if (!check) { e.Value = ""; e.FormattingApplied = true; }
                return;
            }
            var gc = GridCol(e.ColumnIndex);
            // As DevExpress, it shows what the row holds when painted: a row may change after the
            // list raised ListChanged (a read renumbers the rows it has just added).
            var value = ReadField(GetRowObject(e.RowIndex - Offset), gc);
            e.Value = check ? (object)(value is bool on && on) : value;
            if (!check)
            {
                var item = gc?.ColumnEdit;
                e.Value = item == null ? ValueHelper.Text(e.Value)
                    : item is RepositoryItemButtonEdit b && b.ButtonsOnly ? "" : item.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            if (View != null)
            {
                var back = e.CellStyle.BackColor;
                // Only a changed, non-empty back color set by CustomDrawCell is used. Other
                // appearance settings and any drawing in the handler have no effect here, unlike
                // DevExpress, where the handler can draw the cell itself and set Handled.
                var args = new RowCellCustomDrawEventArgs(e.RowIndex - Offset, gc, new AppearanceObject { BackColor = back });
                View.RaiseCustomDrawCell(args);
                if (args.Appearance.BackColor != back && !args.Appearance.BackColor.IsEmpty)
                    e.CellStyle.BackColor = args.Appearance.BackColor;
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.RowIndex >= Offset || e.ColumnIndex < 0) return;
            // The new-item row: one line of text across all its cells.
            var g = e.Graphics;
            var b = e.CellBounds;
            g.FillRectangle(SystemBrushes.Info, b);
            using (var pen = new Pen(GridColor))
                g.DrawLine(pen, b.Left, b.Bottom - 1, b.Right - 1, b.Bottom - 1);
            var row = GetRowDisplayRectangle(e.RowIndex, false);
            int left = row.Left + (RowHeadersVisible ? RowHeadersWidth : 0) + 4;
            var text = string.IsNullOrEmpty(View?.NewItemRowText) ? "Click here to add a new row" : View.NewItemRowText;
            var state = g.Save();
            g.SetClip(b);
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
                g.DrawString(text, Font, SystemBrushes.GrayText, new RectangleF(left, b.Top, Math.Max(row.Right - left, 1), b.Height), format);
            g.Restore(state);
            e.Handled = true;
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // Values are converted by Post; the DataGridView's own errors are not shown.
            e.ThrowException = false;
        }

        #endregion
    }
}
