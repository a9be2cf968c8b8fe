/*
 * Holds settings for fuel pumps and for the configuration that owns them: each FuelPump carries
 * its interface numbers, address, scale and remaining-fuel allowance. The configuration keeps
 * card, mode, timing, logging and view values plus a bindable pump list. Its address is exposed as
 * an int, as a decimal string and through the interface member.
 */
using System;
using System.ComponentModel;

namespace BelroLix
{
    public class FuelPump
    {
        public FuelPump()
        {
            this.clear();
        }

        public int number { get; set; }

        public int interfaceType { get; set; } = 0;
        /// <summary>
        /// JSON uses the name "interface" for this property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("interface")]
        public int serialInterface { get; set; } = 0;

        public int CAN_interface { get; set; } = 0;

        public int address { get; set; } = 0;

        public int scale { get; set; } = 0;

        public bool enableRemain { get; set; } = false;

        public double allowFuelRemain { get; set; } = 0;

        /// <summary>
        /// The pump number is left unchanged here.
        /// </summary>
        public void clear()
        {
            this.interfaceType = 0;
            this.serialInterface = 0;
            this.CAN_interface = 0;
            this.address = 0;
            this.scale = 0;
            this.enableRemain = false;
            this.allowFuelRemain = 0;
        }
    }

    public class RALRENORConfig : NotifySettings, IAGFCConfig, INotifySettings
    {

        public int cardFormat { get; set; } = 0;

        public int mode { get; set; } = 0;

        public bool enableAppFueller { get; set; } = false;

        public int timeCardEnable { get; set; } = 30;

        public bool isNeedToLog { get; set; } = false;

        public int gui_view { get; set; } = 0;
        /// <summary>
        /// Not serialized; only agcr_address is stored. Parsing is base 10, so "12" gives 12, and
        /// non-digit text throws.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string addr_str { get => agcr_address.ToString(); set {
                this.agcr_address = Convert.ToInt32(value,10);
            } }
        public int agcr_address { get; set; } = 0;
        /// <summary>
        /// Reads and writes agcr_address.
        /// </summary>
        int IAGFCConfig.norlafen_address { get => agcr_address; set => agcr_address = value; }
        public BindingList<FuelPump> pumps { get; set; } = new BindingList<FuelPump>();

        public void Clear()
        {
            // Only the pump list is emptied; other settings stay. Nothing happens if pumps is
            // null.
            this.pumps?.Clear();

        }
    }
}
