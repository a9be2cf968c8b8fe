/*
 * Defines the settings model that the card reader page edits and exchanges as JSON: a serial
 * interface index stored under "interface", an imitation flag and a list of readers. Each reader
 * persists its address, type and register. Number, the live value and state, and the two hex text
 * views are kept out of the JSON and serve display only.
 */
using System;
using System.Collections.Generic;

namespace BelroLix
{

    public interface IJsonAGCR : INotifySettings
    {
        int serialInterface { get; set; }
        bool imitation { get; set; }
        List<ItemAGCR> cardReaders { get; set; }
        void Clear();
    }

    public class JsonAGCR : NotifySettings, IJsonAGCR, INotifySettings
    {
        [Newtonsoft.Json.JsonProperty("interface")]
        public int serialInterface { get; set; }
        /// <summary>
        /// Empties the list in place so the same instance stays bound; a null list is left as it
        /// is.
        /// </summary>
        public void Clear()
        {
            if (cardReaders != null)
            cardReaders.Clear();
        }
        public bool imitation { get; set; } = false;
        [Newtonsoft.Json.JsonProperty("cardReaders")]
        public List<ItemAGCR> cardReaders { get; set; } = new List<ItemAGCR>();
    }

    public class ItemAGCR
    {
        /// <summary>
        /// Hex text of registr, so 0x1400 gives "1400". The setter parses hex and caps the result
        /// at 0xFFFF, so "12345" stores 0xFFFF, and text that is not hex throws.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string registr_str
        {
            get {return Convert.ToString(registr, 16).ToUpper(); }
            set { registr = Convert.ToUInt32(value, 16); if (registr > 0xFFFF) registr = 0xFFFF; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public string value_16
        {
            get
            {
                // Joins the upper and lower 16 bits of the low 32, the lower padded to four digits
                // so the text reads back as the same number, e.g. 0x12345678 gives "1234" + "5678"
                // and 0x10002 gives "1" + "0002".
                return Convert.ToString((long)((value >> 16) & 0xFFFF), 16).ToUpper() + Convert.ToString((long)(value & 0xFFFF), 16).PadLeft(4, '0').ToUpper();
            }
            // Parses hex into all 64 bits of value, though the getter shows only the low 32.
            set
            {
                this.value = Convert.ToUInt64(value, 16);
            }
        }

        /// <summary>
        /// Set by the page's 1-based renumbering, not read from JSON.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int Number { get; set; }

        [Newtonsoft.Json.JsonProperty("address")]
        public int Address { get; set; }
        public int type { get; set; } = 0;
        public uint registr { get; set; } = 0x0000;
        [Newtonsoft.Json.JsonIgnore]
        public ulong value { get; set; } = 0;
        [Newtonsoft.Json.JsonIgnore]
        public string state { get; set; } = "Не определено";
    }
}
