// Stand-in for the simple DevExpress editors: TextEdit, LabelControl, SimpleButton and CheckEdit
// are the WinForms TextBox, Label, Button and CheckBox with DevExpress's settings objects.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
    }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += (s, e) => Text = Properties.Caption;
        }

        /// <summary>Its Caption is the check box's text.</summary>
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }
}
