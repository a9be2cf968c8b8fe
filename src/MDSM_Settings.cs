/*
 * Holds MDSM settings as plain properties: a serial interface number, a logging flag and one
 * on/off flag per event kind plus snapshot, all defaulting to zero or false; MDSM_State pairs a
 * parameter with a state string.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    public class MDSM_State {
        public string parametr { get; set; }
        public string state { get; set; }
        
        public MDSM_State(string param, string st) {
            parametr = param;
            state = st;
        }
    }

    public class MDSMConfig : NotifySettings, IMDSMConfig, INotifySettings
    {
		/// <summary>
		/// The body is empty, so calling it changes no setting.
		/// </summary>
		public void Clear(){}

        /// <summary>
        /// Json.NET reads and writes this property under the key "interface".
        /// </summary>
        [JsonProperty("interface")]
        public int serialInterface { get; set; } = 0;

        public bool isNeedToLog { get; set; } = false;
		public bool drowsinessEvent { get; set; } = false;
		public bool distractionEvent { get; set; } = false;
		public bool yawningEvent { get; set; } = false;
		public bool phoneEvent { get; set; } = false;
		public bool smokingEvent { get; set; } = false;
		public bool driverAbsenceEvent { get; set; } = false;
		public bool maskEvent { get; set; } = false;
		public bool cameraFailEvent { get; set; } = false;
		public bool GPS_FailEvent { get; set; } = false;
		public bool G_sensorEvent { get; set; } = false;
		public bool cameraBlockedEvent { get; set; } = false;
		public bool take_snapshot { get; set; } = false;
	}
}
