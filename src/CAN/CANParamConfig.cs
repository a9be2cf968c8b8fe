using System;
using System.Windows.Forms;

namespace BelroLix.CAN
{
    /// <summary>
    /// Editor block for one CAN signal: its frame id (hex), bit offset, bit size, coefficient,
    /// shift and byte order, with a caption and the live value. The page binds the text boxes and
    /// LeBe to the signal's settings.
    /// </summary>
    public partial class CANParamConfig : UserControl
    {
        public CANParamConfig()
        {
            InitializeComponent();
            cbLeBe.Items.AddRange(new object[] { "Little-endian", "Big-endian" });
            cbLeBe.SelectedIndex = 0;
        }

        /// <summary>
        /// Byte order as its list index: 0 little-endian, 1 big-endian. LeBeChanged lets a binding
        /// see the user's choice.
        /// </summary>
        public int LeBe
        {
            get { return cbLeBe.SelectedIndex; }
            set { cbLeBe.SelectedIndex = value; }
        }

        public event EventHandler LeBeChanged;

        private void cbLeBe_SelectedIndexChanged(object sender, EventArgs e)
        {
            LeBeChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
