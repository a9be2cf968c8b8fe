// Stand-in for the settings and new-row event of DevExpress.XtraGrid.Views.Grid.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { CellFocus, RowFocus, None }
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        /// <summary>Shows the row header column.</summary>
        public bool ShowIndicator { get; set; } = true;
        /// <summary>Top (or Bottom) shows the row that adds a new item, as the first row.</summary>
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
}
