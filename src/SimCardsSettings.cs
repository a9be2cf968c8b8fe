/*
 * Holds SIM and modem settings as Newtonsoft.Json data shapes: per-SIM number, PIN and APN login,
 * a single AT command response, and modem identifiers with two SMS centers, their delivery-report
 * flags and a list of SIM records.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BelroLix
{
    internal class AtCommandResult
    {
        [JsonProperty("response")]
        public string response;
    }

    public class GSMJson
    {
        [JsonProperty(PropertyName = "number")]
        public string number { get; set; }

        [JsonProperty(PropertyName = "pin")]
        public string pin { get; set; }

        [JsonProperty(PropertyName = "apn")]
        public string apn { get; set; }

        /// <summary>
        /// The JSON keys "user" and "pass" map to these differently named properties.
        /// </summary>
        [JsonProperty(PropertyName = "user")]
        public string apn_user { get; set; }

        [JsonProperty(PropertyName = "pass")]
        public string apn_pass { get; set; }

        /// <summary>
        /// This property and privateNetwork carry no attribute, so JSON uses their C# names as
        /// keys.
        /// </summary>
        public int authType { get; set; } = 0;

        public bool privateNetwork { get; set; } = false;
    }

    public class SimCardsSettings : NotifySettings, ISimCardsSettings
    {
        /// <summary>
        /// Empties only the SIM list; identifiers and SMS settings keep their values.
        /// </summary>
        public void Clear()
        {
            gsm.Clear();
        }

        public string IMEI { get; set; } = "000000000000000";

        public string IMSI { get; set; } = "0000000000000000";

        public string ICCID { get; set; } = "0000000000000000";

        public string IMEI_ASN { get; set; } = "000000000000000";

        public string IMSI_ASN { get; set; } = "0000000000000000";

        public string sms_center_1 { get; set; } = "";

        public string sms_center_2 { get; set; } = "+79418100013";

        public bool use_delivery_report_1 { get; set; } = true;

        public bool use_delivery_report_2 { get; set; } = true;

        /// <summary>
        /// Starts as an empty list, so Clear finds no null unless a setter assigns one.
        /// </summary>
        [JsonProperty("sim_cards")]
        public List<GSMJson> gsm { get; set; } = new List<GSMJson>();
    }
}
