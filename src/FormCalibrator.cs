using System.Windows.Forms;

namespace BelroLix
{
    /// <summary>
    /// Modal editor of one calibrator card of the CALIBRATION_BASE list.
    /// </summary>
    public partial class FormCalibrator : Form
    {
        public FormCalibrator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the card modally; the given calibrator is changed in place only when the dialog
        /// returns OK, so Cancel leaves it unchanged.
        /// </summary>
        public void EditCalibrator(Calibrator calibrator)
        {
            Text = "Карта тарировщика " + calibrator.CardID;

            nudCardID.Value = calibrator.CardID;
            tbFirstName.Text = calibrator.FirstName;
            tbLastName.Text = calibrator.LastName;
            cbEnabled.Checked = calibrator.Enabled;
            cbDeleted.Checked = calibrator.Deleted;

            if (ShowDialog() == DialogResult.OK)
            {
                calibrator.CardID = (long)nudCardID.Value;
                calibrator.FirstName = tbFirstName.Text;
                calibrator.LastName = tbLastName.Text;
                calibrator.Enabled = cbEnabled.Checked;
                calibrator.Deleted = cbDeleted.Checked;
            }
        }
    }
}
