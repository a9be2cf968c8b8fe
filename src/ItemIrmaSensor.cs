/*
 * Describes one sensor entry: IP, address, input and input state are stored in JSON, while the
 * JsonIgnore properties hold live status and counters that Newtonsoft.Json neither writes nor
 * reads.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    public class ItemIrmaSensor
    {
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public string IP { get; set; } = "";
        public int Address { get; set; }
        public int Input { get; set; }
        public int InputState { get; set; }

        [JsonIgnore]
        public int InpControlState { get; set; }
        [JsonIgnore]
        public string DoorStatus { get; set; }
        [JsonIgnore]
        public int LastBoarding { get; set; }
        [JsonIgnore]
        public int LastAlighting { get; set; }
        [JsonIgnore]
        public int TotalBoarding { get; set; }
        [JsonIgnore]
        public int TotalAlighting { get; set; }
    }
}
