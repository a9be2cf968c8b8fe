/*
 * Holds the settings as plain auto-properties with defaults, such as TID -1, a 17-character VIN of
 * zeros and speed in knots switched on. The property names serve as both the JSON keys and the
 * binding paths in MinTrans, so renaming one breaks both.
 */
namespace BelroLix
{
    public class MinTransConfig : NotifySettings, IMinTransConfig
    {
        public int TID { get; set; } = -1;
        public int alarmButtomInput { get; set; } = 0;
        public int pressedButtonInputState { get; set; } = 0;
        public int smokeInput { get; set; } = 0;
        public int smokedInputState { get; set; } = 0;
        public int reserveSourceInput { get; set; } = 0;
        public int reserveSourceInputState { get; set; } = 0;
        public int reserveVoltageControlInput { get; set; } = 0;
        public int indicate_output { get; set; } = 0;
        public string VIN { get; set; } = "00000000000000000";
        public int vehicleType { get; set; } = 0;
        public int VPST { get; set; } = 0;
        public bool speedInKnots { get; set; } = true;
        public bool gostType { get; set; } = false;

        public void Clear()
        {
        }
    }
}
