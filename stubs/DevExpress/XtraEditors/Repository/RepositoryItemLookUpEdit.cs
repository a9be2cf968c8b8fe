// Stand-in for DevExpress lookup repository items: a value is shown as the DisplayMember of the
// DataSource item whose ValueMember equals it; a value not in the list shows as blank.
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember, valueMember;

        /// <summary>An array, list, BindingList or list of anonymous objects; read anew each time.</summary>
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public string NullText { get; set; } = "";
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }

        internal override List<KeyValuePair<object, string>> GetChoices()
        {
            var list = new List<KeyValuePair<object, string>>();
            foreach (var item in ValueHelper.Items(dataSource))
            {
                var text = string.IsNullOrEmpty(displayMember) ? item : ValueHelper.GetMember(item, displayMember);
                list.Add(new KeyValuePair<object, string>(ValueHelper.GetMember(item, valueMember), ValueHelper.Text(text)));
            }
            return list;
        }

        internal override string GetDisplayText(object value)
        {
            var text = base.GetDisplayText(value);
            return text.Length == 0 && value == null ? NullText ?? "" : text;
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEdit
    {
        public GridView PopupView { get; set; }
    }
}
