/*
 * Tests for four configuration pages (AGCR, fuelsensors, LCS and ScalesSettings). Each test feeds
 * JSON to the read callback of the page's first table command and expects 1 back. It then pushes a
 * deserialized DeviceState through UpdateState and inspects private fields, grids and labels by
 * reflection. Most tests compare the page's write data with the input JSON, character for
 * character. Tests that need live grid bindings host the page on a shown Form, and they construct
 * SerialInterfaces first.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BelroLix.JSONObjects;
using DevExpress.XtraGrid.Views.Base;
using DryIoc;
using Newtonsoft.Json;
using Xunit;

namespace BelroLix.Tests
{
    /// <summary>
    /// Pages agcr, fuelsensor, lcs and scales: read, state and write as FMain drives them through
    /// the command table, and the rules their grids and editors rest on.
    /// </summary>
    public class SensorPagesTests
    {
        /// <summary>
        /// Opens a fresh DryIoc scope on the shared container, so scoped registrations such as
        /// ISerialInterfacesConfig are not shared between tests.
        /// </summary>
        static IResolverContext Scope() => DryContainer.GetInstance().container.OpenScope();

        /// <summary>
        /// GetField returns null for an unknown name, so a renamed field surfaces as a
        /// NullReferenceException, not as an assertion failure.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Private event handlers are invoked with whatever sender the test passes, null in every
        /// call here. An exception inside the handler arrives wrapped in TargetInvocationException.
        /// </summary>
        static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// Only TableCommands[0] is used, with an empty second argument and a success status. The
        /// returned int is what the tests assert on.
        /// </summary>
        static int Read(IConfigInterface page, string json)
        {
            var c = page.TableCommands[0];
            return c.readCallback(c, "", Encoding.UTF8.GetBytes(json), TransferError.success);
        }

        /// <summary>
        /// Reads from the same first command as Read. The UTF-8 result is compared verbatim, so key
        /// order, number format and spacing must match the input exactly.
        /// </summary>
        static string Written(IConfigInterface page)
        {
            var c = page.TableCommands[0];
            return Encoding.UTF8.GetString(c.getWriteData(c, ""));
        }

        static DeviceState State(string json) => JsonConvert.DeserializeObject<DeviceState>(json);

        [Fact]
        public void Agcr_ReadersReadShowStateAndWriteBack()
        {
            var page = new AGCR(Scope());
            // The second reader's registr 5120 is 0x1400, the value the type-1 case produces in
            // Agcr_ReaderTypeSetsRegister.
            const string json = "{\"interface\":1,\"imitation\":false,\"cardReaders\":[{\"address\":3,\"type\":0,\"registr\":0},{\"address\":7,\"type\":1,\"registr\":5120}]}";
            Assert.Equal(1, Read(page, json));
            page.UpdateState(State("{\"AGCR_State\":{\"cardreaders\":[{\"state\":\"Норма\",\"value\":65538},{\"state\":\"Нет связи\",\"value\":0}]}}"));
            var readers = Field<IJsonAGCR>(page, "config").cardReaders;
            // Readers are numbered 1, 2 in list order, and the state entries attach to them by
            // position.
            Assert.Equal(new[] { 1, 2 }, readers.Select(r => r.Number));
            Assert.Equal("Норма", readers[0].state);
            Assert.Equal(65538ul, readers[0].value);
            // The written JSON equals the input, so Number, state and value, which the JSON input
            // does not contain, are not emitted.
            Assert.Equal(json, Written(page));
        }

        [Fact]
        public void Agcr_HexValueKeepsTheLowerHalfZeros()
        {
            new SerialInterfaces(null);
            var page = new AGCR(Scope());
            Read(page, "{\"interface\":0,\"cardReaders\":[{\"address\":3}]}");
            using (var form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                page.UpdateState(State("{\"AGCR_State\":{\"cardreaders\":[{\"state\":\"Норма\",\"value\":65538}]}}"));
                // 65538 is 0x10002. The hex column must show "10002" with the zeros of the lower
                // 16 bits kept, not a shortened form.
                Assert.Equal("10002", Field<DataGridView>(page, "gridAGCR").Rows.Cast<DataGridViewRow>().Last().Cells["gcValue16"].FormattedValue);
            }
        }

        [Fact]
        public void Agcr_ReaderAddressMustBeUnique()
        {
            var page = new AGCR(Scope());
            Read(page, "{\"interface\":0,\"cardReaders\":[{\"address\":3},{\"address\":4}]}");
            var readers = Field<IJsonAGCR>(page, "config").cardReaders;
            // The same args object is reused for both calls. Row handle 1 is the second reader,
            // address 4, which is distinct from 3 at first.
            var args = new ValidateRowEventArgs(1, readers[1]);
            Call(page, "gvAGCR_ValidateRow_1", null, args);
            Assert.True(args.Valid);
            // Now both readers have address 3, so validating row 1 must fail with the
            // duplicate-address text.
            readers[1].Address = 3;
            Call(page, "gvAGCR_ValidateRow_1", null, args);
            Assert.False(args.Valid);
            Assert.Equal("Такой адрес уже есть", args.ErrorText);
        }

        [Fact]
        public void Agcr_ReaderTypeSetsRegister()
        {
            new SerialInterfaces(null);
            var page = new AGCR(Scope());
            Read(page, "{\"interface\":0,\"cardReaders\":[{\"address\":3},{\"address\":4,\"type\":1,\"registr\":5120}]}");
            var readers = Field<IJsonAGCR>(page, "config").cardReaders;
            using (var form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvAGCR");
                // The handler acts on the focused row, so focus is set before each type change.
                // Type 0 clears registr from 0x1400 to 0, and type 1 sets 0 to 0x1400.
                gv.FocusedRowHandle = 1;
                readers[1].type = 0;
                Call(page, "repItType_EditValueChanged", null, System.EventArgs.Empty);
                Assert.Equal(0x0000u, readers[1].registr);
                gv.FocusedRowHandle = 0;
                readers[0].type = 1;
                Call(page, "repItType_EditValueChanged", null, System.EventArgs.Empty);
                Assert.Equal(0x1400u, readers[0].registr);
            }
        }

        [Fact]
        public void FuelSensors_ReadShowChosenSensorStateAndWriteBack()
        {
            var page = new fuelsensors(Scope());
            const string json = "{\"interface\":1,\"interval_poll\":30,\"isNeedToLog\":true,\"listenOnly\":false,\"adaptive_enable\":true,\"adaptive_sensitivity\":4,\"fuelsensors\":[{\"address\":10,\"sensor_type\":3}]}";
            Assert.Equal(1, Read(page, json));
            page.UpdateState(State("{\"fuel_sensor\":{\"sensors\":[{\"sens_type\":\"PMP-201E\",\"last_state\":\"Норма\",\"liquid_lvl\":\"1234\",\"top_lvl_calibrate_point\":\"2.5\"}]}}"));
            var rows = Field<System.ComponentModel.BindingList<FuelSensor_State>>(page, "stateList");
            // A single sensor expands into 12 fixed state rows. last_state goes to row 0,
            // liquid_lvl to row 1 and top_lvl_calibrate_point to row 11.
            Assert.Equal(12, rows.Count);
            Assert.Equal("Норма", rows[0].state);
            Assert.Equal("1234", rows[1].state);
            Assert.Equal("2.5", rows[11].state);
            Assert.Equal(json, Written(page));
        }

        [Fact]
        public void FuelSensors_SensorAddressClampedTo1_254()
        {
            var page = new fuelsensors(Scope());
            // Addresses 300 and 0 probe both ends of the range, and sensor_type decides how 0 is
            // treated.
            Read(page, "{\"interface\":1,\"fuelsensors\":[{\"address\":300,\"sensor_type\":0},{\"address\":0,\"sensor_type\":0},{\"address\":0,\"sensor_type\":1}]}");
            var s = Field<IFuelSensorsSettings>(page, "config").sensors;
            foreach (var i in new[] { 0, 1, 2 })
                Call(page, "gvFuelSensor_ValidateRow", null, new ValidateRowEventArgs(i, s[i]));
            // 300 is clamped down to 254 and 0 with type 0 is raised to 1, while 0 with type 1 is
            // left at 0.
            Assert.Equal(new[] { 254, 1, 0 }, s.Select(p => p.Address));
        }

        [Fact]
        public void FuelSensors_AfterDeleteRowsAreRenumberedAndAClickShowsThatSensor()
        {
            new SerialInterfaces(null);
            var scope = Scope();
            // The page's interface 1 is the first interface the device lists.
            scope.Resolve<ISerialInterfacesConfig>().interfaces.Add(new SerialInterfaceConfig { name = "RS-485" });
            var page = new fuelsensors(scope);
            Read(page, "{\"interface\":1,\"fuelsensors\":[{\"address\":5},{\"address\":6},{\"address\":8}]}");
            using (var form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvFuelSensor");
                gv.FocusedRowHandle = 0;
                // Buttons[0] is the editor's delete button. Pressing it removes the focused row 0,
                // which holds address 5.
                var delete = Field<DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit>(page, "repItButt_Address_FuelSensor").Buttons[0];
                Call(page, "repItButt_Address_FuelSensor_ButtonClick", null, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(delete));
                // After the delete the remaining sensors show page numbers 1 and 2 rather than
                // keeping their old positions.
                Assert.Equal(new[] { "1", "2" }, Field<DataGridView>(page, "gridFuelSensor").Rows.Cast<DataGridViewRow>().Skip(1).Select(r => r.Cells["gcNumberPage"].FormattedValue));

                gv.FocusedRowHandle = 1;
                // Clicking with row 1 focused makes that sensor the one whose state stateList
                // shows.
                Call(page, "gridFuelSensor_Click", null, System.EventArgs.Empty);
                page.UpdateState(State("{\"fuel_sensor\":{\"sensors\":[{\"sens_type\":\"PMP\",\"last_state\":\"Норма\"},{\"sens_type\":\"PMP\",\"last_state\":\"Нет связи\"}]}}"));
                // The second sensor's last_state appears in row 0, so the list follows the clicked
                // sensor and not the first entry of the state array.
                Assert.Equal("Нет связи", Field<System.ComponentModel.BindingList<FuelSensor_State>>(page, "stateList")[0].state);
            }
        }

        [Fact]
        public void Lcs_ReadShowStateAndWriteBack()
        {
            var page = new LCS(Scope());
            const string json = "{\"interface\":2,\"addr\":17,\"scaleFuel\":3,\"intervalPoll\":5}";
            Assert.Equal(1, Read(page, json));
            // connect 1 with an empty error list yields the connected status, and weight and raw
            // are shown as plain integers.
            page.UpdateState(State("{\"scd\":{\"connect\":1,\"errors\":[],\"weight\":1500,\"raw\":321,\"in\":1}}"));
            Assert.Equal("СКЗ подключен", Field<Label>(page, "lbStatus").Text);
            Assert.Equal("1500", Field<Label>(page, "lbWeight").Text);
            Assert.Equal("321", Field<Label>(page, "lbRawData").Text);
            // A non-empty error list switches the status label, and each error is followed by CRLF
            // in lbErrors.
            page.UpdateState(State("{\"scd\":{\"connect\":1,\"errors\":[\"E1\",\"E2\"]}}"));
            Assert.Equal("СКЗ в ошибке", Field<Label>(page, "lbStatus").Text);
            Assert.Equal("E1\r\nE2\r\n", Field<Label>(page, "lbErrors").Text);
            // State updates leave the written configuration unchanged.
            Assert.Equal(json, Written(page));
        }

        /// <summary>
        /// One scale with four sensors, of which only the first two have calibration points in Tar.
        /// Koeff is written as 0.0, so the round trip must keep that format.
        /// </summary>
        const string Scale1 = "{\"MaxScale\":400,\"Divisor\":10,\"Percent\":1,\"Sens\":[" +
            "{\"TypeSens\":17,\"TypeCounter\":2,\"Removal\":5,\"Koeff\":1.5,\"Parametrs\":6,\"U_ADC\":0,\"Tar\":[{\"Litrs\":0,\"ADC\":100},{\"Litrs\":50,\"ADC\":900}]}," +
            "{\"TypeSens\":1,\"TypeCounter\":0,\"Removal\":0,\"Koeff\":0.0,\"Parametrs\":0,\"U_ADC\":0,\"Tar\":[{\"Litrs\":10,\"ADC\":2000}]}," +
            "{\"TypeSens\":0,\"TypeCounter\":0,\"Removal\":0,\"Koeff\":0.0,\"Parametrs\":0,\"U_ADC\":0,\"Tar\":[]}," +
            "{\"TypeSens\":0,\"TypeCounter\":0,\"Removal\":0,\"Koeff\":0.0,\"Parametrs\":0,\"U_ADC\":0,\"Tar\":[]}]}";

        [Fact]
        public void Scales_ReadAndWriteBackPackedWithoutEmptyScales()
        {
            var page = new ScalesSettings();
            Assert.Equal(1, Read(page, "{\"Scales\":[" + Scale1 + "]}"));
            Assert.Equal("{\"Scales\":[" + Scale1 + "]}", Written(page));
            // An empty Scales array reads back and writes out as an empty array.
            Read(page, "{\"Scales\":[]}");
            Assert.Equal("{\"Scales\":[]}", Written(page));
        }

        [Fact]
        public void Scales_RowWithReadingButNoUnitIsNotSaved()
        {
            var page = new ScalesSettings();
            Read(page, "{\"Scales\":[" + Scale1 + "]}");
            using (var form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                // Find searches nested controls by name, and the [0] index throws if either the
                // scale editor or its inner grid is not found.
                var grid = (DataGridView)page.Controls.Find("scaleEditor1", true)[0].Controls.Find("grid", true)[0];
                // Row 2 lies past the first sensor's two calibration points. It gets an ADC
                // reading but no litres value.
                grid.Rows[2].Cells["gADC"].Value = "1500";
                // The write data still equals the original, so the half-filled row is left out of
                // Tar.
                Assert.Equal("{\"Scales\":[" + Scale1 + "]}", Written(page));
            }
        }
    }
}
