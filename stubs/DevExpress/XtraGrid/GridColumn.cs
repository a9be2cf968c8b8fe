// Stand-in for DevExpress GridColumn: which field a grid column shows, under which caption, in
// which order, with which editor, and whether it may be edited.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool AllowSize { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class OptionsEditForm
    {
        public string Caption { get; set; }
    }

    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>The row object's property shown; empty (or no such property) for an unbound column.</summary>
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsEditForm OptionsEditForm { get; } = new OptionsEditForm();

        internal bool Editable
        {
            get { return !OptionsColumn.ReadOnly && OptionsColumn.AllowEdit && !(ColumnEdit?.ReadOnly ?? false); }
        }
    }
}
