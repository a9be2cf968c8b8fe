// Stand-in for DevExpress XtraTab: the WinForms TabControl and TabPage.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        public new DefaultBoolean ShowToolTips
        {
            get { return base.ShowToolTips ? DefaultBoolean.True : DefaultBoolean.False; }
            // DefaultBoolean.Default turns tooltips off here, whereas in DevExpress it means the
            // default behaviour.
            set { base.ShowToolTips = value == DefaultBoolean.True; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage { }
}
