/*
 * Lets the user edit one scanner's settings in a modal property grid bound to the object from
 * ShallowCopy. The edits are applied to the caller's object through CopyFrom only when the dialog
 * returns OK, which the Save button sets. The closing handler can keep the form open.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.Windows.Forms;

namespace BelroLix
{
    public partial class PersonalDetectEdit : Form
    {
        BLE_SensorItem editScaner = null;

        public PersonalDetectEdit()
        {
            InitializeComponent();
            // Lookup values for the place row; the grid stores the chosen ID (0 to 3) in the place
            // field and shows its Name.
            repItPlace.DataSource = new NameItem[]
            {
                new NameItem(0, "Перед", TarType.None, 0),
                new NameItem(1, "Зад", TarType.None, 0),
                new NameItem(2, "Лево", TarType.None, 0),
                new NameItem(3, "Право", TarType.None, 0)
            };
        }

        public void EditScaner(BLE_SensorItem uwb_scaner)
        {
            this.Text = "Редактирование настроек сканера " + uwb_scaner.serial_number + ":" + uwb_scaner.sensor_name;
            // The grid edits whatever ShallowCopy returns, and the caller's object changes only
            // through CopyFrom below.
            editScaner = uwb_scaner.ShallowCopy();
            propScanerSettings.SelectedObject = editScaner;
            propScanerSettings.Dock = DockStyle.Fill;
            if (ShowDialog() == DialogResult.OK)
            {
                uwb_scaner.CopyFrom(editScaner);
            }
        }
        private bool CheckFields()
        {
            // Always passes, so closing with OK is never blocked.
            return true;
        }

        private void PersonalDetectEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any result other than OK closes without validation.
            if (DialogResult != DialogResult.OK) return;
            if (!CheckFields()) e.Cancel = true;
        }
    }
}
