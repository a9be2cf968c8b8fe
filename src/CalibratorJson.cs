using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BelroLix
{
    /// <summary>
    /// Root object of the calibrator card list, as the device and the json files hold it.
    /// </summary>
    public class CalibratorJson
    {
        [JsonProperty(PropertyName = "upgrade")]
        public Int32 upgrade { get; set; }

        /// <summary>
        /// Serialized as "calibration", the key CalibratorList seeds its empty set with; starts
        /// empty so a document without it still gives a usable list.
        /// </summary>
        [JsonProperty(PropertyName = "calibration")]
        public List<Calibrator> calibrators { get; set; } = new List<Calibrator>();
    }
}
