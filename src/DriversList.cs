using Newtonsoft.Json;
using System;
using System.Text;
using System.Windows.Forms;
using BelroLix.Chat;

namespace BelroLix
{
    /// <summary>
    /// The drivers' card list of the device (DRIVERS_BASE), modelled on PassengersList: read from
    /// the device, edited in the grid, written back.
    /// </summary>
    public partial class DriversList : Form, IDeviceState
    {
        DriverJson drivers_set;
        DeviceChat devChat;
        long cardId = 0;

        public DriversList()
        {
            InitializeComponent();

            Text = "Список карт (заправка)";

            // Device read and write stay disabled until SetVisible(true) is called.
            SetVisible(false);

            drivers_set = JsonConvert.DeserializeObject<DriverJson>("{\"upgrade\":0,\"drivers\":[]}");
            bsBaseDrivers.DataSource = drivers_set.drivers;
        }

        /// <summary>
        /// Handles the reply "DRIVERS_BASE:{json}": returns -1 on a transfer error and 1 otherwise.
        /// Entries marked Deleted are dropped, as PassengersList drops them by default.
        /// </summary>
        public int ReadCallbackBase(byte[] result, TransferError errCode)
        {
            int res = -1;
            if (errCode == TransferError.success)
            {
                var (_, resultP) = devChat.ParseCommandJson(result);
                DriverJson set = JsonConvert.DeserializeObject<DriverJson>(Encoding.UTF8.GetString(resultP));
                res = 1;
                if (set != null)
                {
                    drivers_set = set;
                    drivers_set.drivers?.RemoveAll(item => item.Deleted);
                    bsBaseDrivers.DataSource = null;
                    bsBaseDrivers.DataSource = drivers_set.drivers;
                }
            }
            return res;
        }

        /// <summary>
        /// Offers the last nonzero card the reader detected on the "Добавить карту" button.
        /// </summary>
        public void UpdateState(JSONObjects.DeviceState state)
        {
            if (state.agcr_state != null)
            {
                if (state.agcr_state.lastDetectedCardID != 0)
                    cardId = (long)state.agcr_state.lastDetectedCardID;

                btnCardNumber.Text = "Добавить карту -> " + cardId.ToString();
            }
        }

        public void SetVisible(bool fl)
        {
            btnReadDriverList.Enabled = fl;
            btnWriteDriverList.Enabled = fl;
        }

        public void SetDevChat(DeviceChat devChat)
        {
            this.devChat = devChat;
        }

        public void ReadDriverList()
        {
            ChatTask chatTask = new ChatTask();
            chatTask.AddCommand(new CommandContainer(Encoding.Default.GetBytes("DRIVERS_BASE:?;"), ReadCallbackBase));
            devChat.AddTask(chatTask);
        }

        /// <summary>
        /// Deleted entries are removed before writing, and the grid is rebound so it shows exactly
        /// what is sent.
        /// </summary>
        public byte[] GetListBase()
        {
            drivers_set.drivers.RemoveAll(item => item.Deleted);
            bsBaseDrivers.DataSource = null;
            bsBaseDrivers.DataSource = drivers_set.drivers;
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(drivers_set));
        }

        private void btnReadDriverList_Click(object sender, EventArgs e)
        {
            ReadDriverList();
        }

        /// <summary>
        /// Sends "DRIVERS_BASE:" followed by the JSON list, as PassengersList writes its list.
        /// </summary>
        private void btnWriteDriverList_Click(object sender, EventArgs e)
        {
            string dataToWrite = "DRIVERS_BASE:" + Encoding.UTF8.GetString(GetListBase());
            ChatTask chatTask = new ChatTask();
            chatTask.AddCommand(new CommandContainer(Encoding.UTF8.GetBytes(dataToWrite), null));
            devChat.AddTask(chatTask);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            drivers_set.drivers.Remove(gvDrivers.GetFocusedRow() as Driver);
            bsBaseDrivers.DataSource = null;
            bsBaseDrivers.DataSource = drivers_set.drivers;
        }

        /// <summary>
        /// Adds the offered card as a new enabled driver, or says it is already listed.
        /// </summary>
        private void btnCardNumber_Click(object sender, EventArgs e)
        {
            if (drivers_set.drivers.Exists(it => it.CardID == cardId))
            {
                MessageBox.Show("Карта уже есть в списке");
                return;
            }
            drivers_set.drivers.Add(new Driver { CardID = cardId });
            bsBaseDrivers.DataSource = null;
            bsBaseDrivers.DataSource = drivers_set.drivers;
        }
    }
}
