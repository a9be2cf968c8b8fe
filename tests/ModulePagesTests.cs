/*
 * Tests the security, wifi_ap, ethernet_cfg and mintrans pages and the PersonalDetectEdit dialog.
 * Each page test feeds a JSON reply through the first table command's readCallback and checks the
 * controls. It then edits controls and parses that same command's getWriteData back into JSON to
 * check single fields. Some tests call ValidateChildren between the edits and the write, and
 * others read the payload straight after setting Text. Fields the test does not touch are checked
 * too, to show that values from the read carry over into the write.
 */
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DryIoc;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BelroLix.Tests
{
    /// <summary>
    /// Pages security, wifi_ap, ethernet_cfg and mintrans, built by ModuleFactory in a device scope
    /// and shown on a form as FMain does; each reply goes through the page's read callback and
    /// each write through its getWriteData.
    /// </summary>
    public class ModulePagesTests
    {
        /// <summary>
        /// Each call opens a new scope from the shared container, so every page gets its own
        /// configuration objects. Showing the form creates the page's handles before any read. The
        /// cast fails if the factory returns another type for the name.
        /// </summary>
        static T Page<T>(string name) where T : Control
        {
            var page = (T)new ModuleFactory().GetModule(name, DryContainer.GetInstance().container.OpenScope());
            var form = new Form();
            form.Controls.Add(page);
            form.Show();
            return page;
        }

        /// <summary>
        /// Searches nested controls too. Single throws if the name is missing or appears more than
        /// once, so a renamed or duplicated control fails the test here.
        /// </summary>
        static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true).Single();

        /// <summary>
        /// Uses only TableCommands[0], so it needs the page's JSON command to be first in its
        /// table. It returns the callback's own result, which every test expects to be 1 for a
        /// success reply.
        /// </summary>
        static int Read(IConfigInterface page, string reply)
        {
            CmdStruct cmd = page.TableCommands[0];
            return cmd.readCallback(cmd, "", Encoding.UTF8.GetBytes(reply), TransferError.success);
        }

        /// <summary>
        /// Decodes the payload as UTF-8 and parses it as a JSON object, so a payload that is not a
        /// single object throws in Parse.
        /// </summary>
        static JObject Written(IConfigInterface page)
        {
            CmdStruct cmd = page.TableCommands[0];
            return JObject.Parse(Encoding.UTF8.GetString(cmd.getWriteData(cmd, null)));
        }

        [Fact]
        public void SecurityShowsAndWritesSmsPin()
        {
            var page = Page<SecuritySettings>("security");
            Assert.Equal(1, Read(page, "{\"sms_pin\":\"4321\"}"));
            TextBox pin = Find<TextBox>(page, "tbSmsPin");
            Assert.Equal("4321", pin.Text);

            // No ValidateChildren here, so the write must take the PIN from the text box as it is.
            pin.Text = "1111";
            Assert.Equal("1111", (string)Written(page)["sms_pin"]);
        }

        [Fact]
        public void WiFiApShowsAndWritesAccessPoints()
        {
            var page = Page<WiFiAP>("wifi_ap");
            // The reply gives ap_enable and dhcp_wlan1_en as numbers 1 and 0, which the page shows
            // as checked and unchecked boxes.
            Assert.Equal(1, Read(page, "{\"ap_enable\":1,\"ap_ssid\":\"Bus-12\",\"ap_password\":\"secret12\",\"ip_wlan1\":\"192.168.4.1\"," +
                "\"dhcp_wlan1_en\":0,\"ap_service_enable\":0,\"ap_service_ssid\":\"Service\",\"service_ap_timeout\":300}"));
            Assert.True(Find<CheckBox>(page, "cbEnableAP").Checked);
            Assert.False(Find<CheckBox>(page, "cbDhcp").Checked);
            Assert.Equal("Bus-12", Find<TextBox>(page, "tbSSID").Text);
            Assert.Equal("300", Find<TextBox>(page, "tbServiceTimeout").Text);

            Find<TextBox>(page, "tbSSID").Text = "Bus-13";
            Find<CheckBox>(page, "cbDhcp").Checked = true;
            page.ValidateChildren();
            JObject js = Written(page);
            Assert.Equal("Bus-13", (string)js["ap_ssid"]);
            // The checked box is written back as the number 1, not as a boolean.
            Assert.Equal(1, (int)js["dhcp_wlan1_en"]);
            // ip_wlan1 was never edited, so this shows the read value is kept in the write.
            Assert.Equal("192.168.4.1", (string)js["ip_wlan1"]);
        }

        [Fact]
        public void EthernetShowsAndWritesAddresses()
        {
            var page = Page<EthernetConfig>("ethernet_cfg");
            // Unlike wifi_ap, dhcp here is a JSON boolean. DNS holds two comma-separated addresses
            // in one field.
            Assert.Equal(1, Read(page, "{\"dhcp\":false,\"ip\":\"10.1.2.3\",\"mask\":\"255.255.255.0\",\"gateway\":\"10.1.2.1\",\"dns\":\"8.8.8.8,1.1.1.1\"}"));
            Assert.False(Find<CheckBox>(page, "cbDHCP").Checked);
            Assert.Equal("10.1.2.3", Find<TextBox>(page, "tbIP").Text);
            Assert.Equal("8.8.8.8,1.1.1.1", Find<TextBox>(page, "tbDNS").Text);

            Find<TextBox>(page, "tbGateway").Text = "10.1.2.254";
            Find<CheckBox>(page, "cbDHCP").Checked = true;
            page.ValidateChildren();
            JObject js = Written(page);
            Assert.Equal("10.1.2.254", (string)js["gateway"]);
            Assert.True((bool)js["dhcp"]);
            Assert.Equal("255.255.255.0", (string)js["mask"]);
        }

        [Fact]
        public void EthernetKeepsOnlyCheckedNormalizedAddressesAsTyped()
        {
            var page = Page<EthernetConfig>("ethernet_cfg");
            TextBox ip = Find<TextBox>(page, "tbIP"), dns = Find<TextBox>(page, "tbDNS");

            ip.Text = "192.168.001. 020";
            Assert.Equal("192.168.1.20", (string)Written(page)["ip"]);
            Assert.Equal(Color.Black, ip.ForeColor);

            // 256 does not fit an octet, so the box turns red and the write keeps the last
            // accepted address.
            ip.Text = "192.168.1.256";
            page.ValidateChildren();
            Assert.Equal(Color.Red, ip.ForeColor);
            Assert.Equal("192.168.1.20", (string)Written(page)["ip"]);

            // The space after the comma is dropped in the written list.
            dns.Text = "8.8.8.8, 77.88.8.8";
            Assert.Equal("8.8.8.8,77.88.8.8", (string)Written(page)["dns"]);
            // The second address has only three parts, so it is rejected, the box turns red and
            // the previous list stays in the write.
            dns.Text = "8.8.8.8,77.88.8";
            Assert.Equal(Color.Red, dns.ForeColor);
            Assert.Equal("8.8.8.8,77.88.8.8", (string)Written(page)["dns"]);
        }
    
        [Fact]
        public void MinTransShowsAndWritesSettings()
        {
            var page = Page<MinTrans>("mintrans");
            Assert.Equal(1, Read(page, "{\"TID\":12345,\"alarmButtomInput\":6,\"smokeInput\":2,\"VIN\":\"XTA21099012345678\"," +
                "\"vehicleType\":1,\"VPST\":5,\"speedInKnots\":false,\"gostType\":true}"));
            Assert.Equal("12345", Find<TextBox>(page, "teTID").Text);
            // The reply's 6 for alarmButtomInput shows as index 6 in cbInput.
            Assert.Equal(6, Find<ComboBox>(page, "cbInput").SelectedIndex);
            Assert.Equal("XTA21099012345678", Find<TextBox>(page, "teVIN").Text);
            Assert.True(Find<CheckBox>(page, "cbGOST").Checked);

            Find<TextBox>(page, "teTID").Text = "777";
            // cbInputSmoke is the combo written as smokeInput, and the test expects index 3 to be
            // written as 3.
            Find<ComboBox>(page, "cbInputSmoke").SelectedIndex = 3;
            page.ValidateChildren();
            JObject js = Written(page);
            Assert.Equal(777, (int)js["TID"]);
            Assert.Equal(3, (int)js["smokeInput"]);
            Assert.Equal(6, (int)js["alarmButtomInput"]);
            // VPST was never edited, and its read value 5 carries over unchanged.
            Assert.Equal(5, (int)js["VPST"]);
        }

        [Fact]
        public void MinTransVpstIsTheOrOfTheCheckedFlags()
        {
            var page = Page<MinTrans>("mintrans");
            Read(page, "{\"VPST\":5}");
            var vpst = Find<DevExpress.XtraEditors.CheckedComboBoxEdit>(page, "chCbVPST");
            // The reply's 5 is shown as the two checked flag names, joined by ", ".
            Assert.Equal("Бензин, Сжатый_природный_газ", vpst.Text);

            // EditValue takes the plain int OR of the two flags. The expected write of 18 is that
            // OR.
            vpst.EditValue = (int)(VPSTFlags.Дизельное_топливо | VPSTFlags.Электричество);
            page.ValidateChildren();
            Assert.Equal(18, (int)Written(page)["VPST"]);
        }

        [Fact]
        public void PersonalDetectEditSavesTheEditedCopyIntoTheItem()
        {
            var item = new BLE_SensorItem { sensor_name = "UWB_1", place = 0 };
            var dlg = new PersonalDetectEdit();
            // The grid edit and the button1 click run from Shown. So they happen while EditScaner
            // has the dialog open, and the checks after it run once it returns.
            dlg.Shown += (s, e) =>
            {
                // The DataGridView inside propScanerSettings has one row per property. Each row's
                // Tag holds the vertical-grid row, whose FieldName picks the sensor_name row, and
                // cell 1 holds its value.
                DataGridView grid = dlg.Controls.Find("propScanerSettings", true)[0].Controls.OfType<DataGridView>().Single();
                foreach (DataGridViewRow r in grid.Rows)
                    if (((DevExpress.XtraVerticalGrid.Rows.BaseRow)r.Tag).Properties.FieldName == "sensor_name")
                        r.Cells[1].Value = "UWB_7";
                // The item is unchanged while the dialog is open, so the dialog edits a copy until
                // button1 is clicked.
                Assert.Equal("UWB_1", item.sensor_name);
                ((Button)dlg.Controls.Find("button1", true)[0]).PerformClick();
            };
            dlg.EditScaner(item);
            Assert.Equal("UWB_7", item.sensor_name);
            // The title is built from the name before the edit, UWB_1, not the edited UWB_7.
            Assert.Equal("Редактирование настроек сканера 8120000:UWB_1", dlg.Text);
        }
    }
}
