/*
 * Shows RS-485/232 port settings in a grid and moves them to and from a device as JSON through one
 * command. The constructor registers the config type in the shared container if it is absent and
 * fills the drop-downs. The format drop-down stores IDs 0 to 3, so a stored 1 shows as 8E1.
 * GetInterfaceSettings serializes the object that InterfaceSettingsReadCallback last loaded, so a
 * successful read must come first; otherwise null is serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DryIoc;
using Newtonsoft.Json;
namespace BelroLix
{
    public class PrinterConfig:NotifySettings,IPrinterConfig
    {
        public void Clear()
        {
        }
        /// <summary>
        /// Serialized under the JSON key "interface" rather than the property name.
        /// </summary>
        [JsonProperty("interface")]
        public int serialInterface { get; set; } = 0;
        public int printer { get; set; } = 0;
        public bool isNeedToLog { get; set; } = false;
    }
    public partial class SerialInterfaces:ConfigBase
    {
        ISerialInterfacesConfig interfacesConfig;
        public SerialInterfaces(IResolverContext scope):base(scope)
        {
            InitializeComponent();
            DryContainer dryContainer = DryContainer.GetInstance();
            // With scoped reuse, every Resolve within one scope returns the same config instance.
            if (!dryContainer.container.IsRegistered<ISerialInterfacesConfig>())
            {
                dryContainer.container.Register<ISerialInterfacesConfig, SerialInterfacesConfig>(Reuse.Scoped);//ещё раз мы зарегистрировать не сможем, т.к. контейнер просто заблокируется
            }
            // The single command wires the read handler, the write check and the payload builder.
            commands = new CmdStruct[]
                {
                    new CmdStruct("SERIAL_INTERFACE_SETTINGS",TypeCommand.jrw,null,InterfaceSettingsReadCallback,RS485WriteCallback,GetInterfaceSettings)
                };
            currentVersion = 90;
            desc = "serial_interfaces";
            menu = new System.Windows.Forms.TreeNode("Настройки RS-485/232");
            menu.Name = "SerialInterfaces";
            //зафиксированные настройки скорости для выпадающего списка
            repositoryItemLookUpEditBaudrate.DataSource = new LookupItem<int, string>[]
            { 
                new LookupItem<int, string>(1200, "1200"),
                new LookupItem<int, string>(2400, "2400"),
                new LookupItem<int, string>(4800, "4800"),
                new LookupItem<int, string>(9600, "9600"),
                new LookupItem<int, string>(19200, "19200"),
                new LookupItem<int, string>(38400, "38400"),
                new LookupItem<int, string>(57600, "57600"),
                new LookupItem<int, string>(115200, "115200")
            };
            //зафиксированные формансты данных для выпадающего списка
            repositoryItemLookUpEditFormat.DataSource = new LookupItem<int, string>[]
            {
                new LookupItem<int, string>(0,"8N1"),
                new LookupItem<int, string>(1,"8E1"),
                new LookupItem<int, string>(2,"8N2"),
                new LookupItem<int, string>(3,"8E2")
            };
        }
        public SerialInterfacesConfig GetConfig()
        {
            return new SerialInterfacesConfig();
        }
        #region Обработчики чтения и записи данных
        public int InterfaceSettingsReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            // Stays -1 when the transfer failed, and 1 means the settings were loaded.
            int retVal = -1;
            if (errCode == TransferError.success)
            {
                string json= System.Text.Encoding.UTF8.GetString(result);
                interfacesConfig = scope.Resolve<ISerialInterfacesConfig>(IfUnresolved.Throw);
                // PopulateObject appends to the existing list, so without clearing, a second read
                // of two interfaces would show four rows.
                interfacesConfig.Clear();
                JsonConvert.PopulateObject(json, interfacesConfig);
                interfacesConfig.ConfigChanged();
                // Setting the source to null first makes the binding source rebind, even though
                // the same list instance is assigned again.
                bsInterfaces.DataSource = null;
                bsInterfaces.DataSource = interfacesConfig.interfaces;
                retVal = 1;
            }
            return retVal;
        }

        public byte[] GetInterfaceSettings(CmdStruct cmd,string subcommand)
        {
            return InterfaceSettToJson();
        }
        internal byte[] InterfaceSettToJson()
        {
            string res = JsonConvert.SerializeObject(interfacesConfig);
            return System.Text.Encoding.UTF8.GetBytes(res);
        }

        //обработчик записи
        public int RS485WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // Success means the device echoed back exactly the bytes that were written.
            if (written.SequenceEqual(result)) return 1;
            else return 0;
        }
        #endregion
    }
    public class SerialInterfacesConfig : ISerialInterfacesConfig
    {
        /// <summary>
        /// Starting with an empty handler keeps Invoke from failing when nothing has subscribed.
        /// </summary>
        public event DlgConfigChanged OnConfigChanged = new DlgConfigChanged(() => { });
        [JsonProperty("interfaces")]
        public List<SerialInterfaceConfig> interfaces { get; set; } = new List<SerialInterfaceConfig>();

        public void ConfigChanged()
        {
            OnConfigChanged.Invoke();
        }
        public void Clear()
        {
            // The null check covers JSON that sets interfaces to null.
            interfaces?.Clear();
        }
    }
    public class SerialInterfaceConfig
    {
        [JsonProperty("name")]
        public string name { get; set; }
        /// <summary>
        /// JSON uses the key baud_rate, while the grid column binds to the property name baudrate.
        /// </summary>
        [JsonProperty("baud_rate")]
        public int baudrate { get; set; }
        [JsonProperty("format")]
        public int format { get; set; }
    }
}
