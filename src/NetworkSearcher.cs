/*
 * A dialog that lists devices found by a search and returns the one the user double-clicks. The
 * grid is bound to configServer.listDevices. A search clears that list, sends a find request and
 * runs the server for ten seconds. The selection handler keeps selectedDev pointing at the chosen
 * row, which the caller reads after an OK result.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BelroLix
{
    public partial class NetworkSearcher : Form
    {
        private ConfigServer configServer;
        public Chat.DeviceConnection selectedDev = null;
        private readonly DryIoc.IContainer container;
        

        public NetworkSearcher()
        {
            InitializeComponent();
            configServer = new ConfigServer(34567);
            dgvListFound.RowHeadersVisible = false;
            dgvListFound.ColumnHeadersVisible = false;
            dgvListFound.AutoGenerateColumns = false;
            DataGridViewColumn col = new DataGridViewTextBoxColumn();
            // Shows only the descriptorAG property of each listed device, with no headers.
            col.DataPropertyName = "descriptorAG";
            col.Name = "descriptorAG";
            dgvListFound.Columns.Add(col);
            dgvListFound.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvListFound.DataSource = configServer.listDevices;
        }

        public void ConfServer(ConfigServer server)
        {

        }
        private async void btSearch_Click(object sender, EventArgs e)
        {
            btSearch.Enabled = false;
            configServer.listDevices.Clear();
            configServer.Start();
            ConfigServer.SendFindRequest();

            // Replies are collected only during this 10000 ms window, and the disabled button
            // keeps searches from overlapping.
            await Task.Delay(10000);
            configServer.Stop();
            btSearch.Enabled = true;

        }

        private void dgvListFound_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvListFound_DoubleClick(object sender, EventArgs e)
        {
            if(selectedDev != null)
            {
                // Without a selection the dialog still closes, but DialogResult stays None.
                DialogResult = DialogResult.OK;
            }

            Close();
        }

        private void NetworkSearcher_Shown(object sender, EventArgs e)
        {
            selectedDev = null;
            // Reset on every showing so that a reused dialog never returns an old selection.
            DialogResult = DialogResult.None;
            configServer.listDevices.Clear();
        }

        private void dgvListFound_SelectionChanged(object sender, EventArgs e)
        {
            if(dgvListFound.CurrentCell != null && dgvListFound.CurrentCell.RowIndex >= 0)
            {
                // The row index equals the list index because the grid is bound to listDevices
                // directly.
                selectedDev = configServer.listDevices[dgvListFound.CurrentCell.RowIndex];
            }
            else
            {
                selectedDev = null;
            }
        }
    }
}
