// Stand-in for DevExpress.XtraVerticalGrid.Rows: the rows of a property grid, each naming a
// property of the selected object (FieldName) under a caption; category rows are headers.
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        /// <summary>The editor for the value; a text box when not set.</summary>
        public RepositoryItem RowEdit { get; set; }
    }

    public class BaseRow
    {
        public string Name { get; set; }
        public int Height { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RowProperties Properties { get; } = new RowProperties();
    }

    public class EditorRow : BaseRow { }

    public class CategoryRow : BaseRow { }
}
