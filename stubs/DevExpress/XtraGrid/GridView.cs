// Stand-in for DevExpress GridView: the columns, options and events of a grid, and the row API
// the pages call. The rows live in its GridControl; a view without one (a popup view) has none.
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public string NewItemRowText { get; set; }
        public bool ActiveFilterEnabled { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        /// <summary>Raised after a new item is appended to the list and focused.</summary>
        public event InitNewRowEventHandler InitNewRow;
        /// <summary>Raised after a user edit is written to the row object.</summary>
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>Raised when focus leaves a row the user changed; Valid = false keeps it there.</summary>
        public event ValidateRowEventHandler ValidateRow;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        internal void RaiseInitNewRow(int rowHandle) { InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle)); }
        internal void RaiseCellValueChanged(CellValueChangedEventArgs e) { CellValueChanged?.Invoke(this, e); }
        internal void RaiseValidateRow(ValidateRowEventArgs e) { ValidateRow?.Invoke(this, e); }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }

        /// <summary>The bound object of a row (its index in the list), or null.</summary>
        public object GetRow(int rowHandle) { return GridControl?.GetRowObject(rowHandle); }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        /// <summary>Rows in the list; while InitNewRow runs, the new row is not counted.</summary>
        public int RowCount { get { return GridControl?.DataRowCount ?? 0; } }

        public int FocusedRowHandle
        {
            get { return GridControl?.FocusedHandle ?? GridControl.InvalidHandle; }
            set { if (GridControl != null) GridControl.FocusedHandle = value; }
        }

        public GridColumn FocusedColumn
        {
            get { return GridControl?.FocusedGridColumn; }
            set { if (GridControl != null) GridControl.FocusedGridColumn = value; }
        }

        public GridCell[] GetSelectedCells() { return GridControl?.GetSelectedGridCells() ?? new GridCell[0]; }

        /// <summary>Writes the open editor's value to the row object now.</summary>
        public void PostEditor() { GridControl?.PostEditor(); }

        public void RefreshData() { GridControl?.RefreshDataSource(); }

        /// <summary>Appends a new item to the list, focuses it and raises InitNewRow.</summary>
        public void AddNewRow() { GridControl?.AddNewRow(-1); }

        public void Invalidate() { GridControl?.Invalidate(); }
    }
}
