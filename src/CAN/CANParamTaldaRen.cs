/*
 * Describes one CAN parameter read from or written to JSON: its name, identifier, offset, bit
 * size, coefficient, shift and order, each mapped to a snake-case key by Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace BelroLix.CAN
{
    public class CANParamTaldaRen
    {
        [JsonProperty("name")]
        public string name { get; set; }

        [JsonIgnore]
        public string idString
        {
            get
            {
                return id.ToString("x");
            }
            set
            {
                int val;
                if (int.TryParse(value, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out val))
                {
                    id = val;
                }
                else
                {
                    id = 0;
                }
            }
        }

        [JsonProperty("id")]
        public int id { get; set; }

        [JsonProperty("offset")]
        public int offset { get; set; }

        [JsonProperty("bit_size")]
        public int bitSize { get; set; }

        [JsonProperty("k")]
        public float coefficient { get; set; }

        [JsonProperty("shift")]
        public int shift { get; set; }

        [JsonProperty("order")]
        public int order { get; set; }
    }
}
