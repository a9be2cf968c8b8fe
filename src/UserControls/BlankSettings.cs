using System.Windows.Forms;

namespace BelroLix.UserControls
{
    /// <summary>
    /// Empty settings panel, shown while no settings page is chosen.
    /// </summary>
    public partial class BlankSettings : UserControl
    {
        public BlankSettings()
        {
            InitializeComponent();
        }
    }
}
