/*
 * Describes one logic-sensor row of the report settings, exchanged as JSON with the device; rows
 * added in the grid start from these defaults.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace BelroLix.Reports
{
    public class ReportItem : NotifySettings
    {
        /// <summary>
        /// Kept out of JSON; Report sets it from the row's 1-based position after each load and
        /// removal.
        /// </summary>
        [JsonIgnore]
        public int param_num { get; set; } = 1;
        public string logic_sensor { get; set; } = "";
        public int event_num { get; set; } = 0;
        public int param_type { get; set; } = 0;
        public int sensor_type { get; set; } = 1;
        public double lowEdge { get; set; } = 0.0;
        public double highEdge { get; set; } = 100.0;
        public double threshold { get; set; } = 50.0;
        public int function_type { get; set; } = 1;
        public bool use_hysteresis { get; set; } = true;
        public double hysteresis_width { get; set; } = 5.0;
        public bool sensor_state { get; set; } = false;
    }
}
