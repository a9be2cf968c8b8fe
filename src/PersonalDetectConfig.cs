/*
 * Holds a settings set based on NotifySettings and exposed through IPersonalDetectConfig: scalar
 * options plus a BindingList of BLE_SensorItem entries. Clear empties only the sensor list and
 * leaves every scalar value as it was. The null-conditional call means a list set to null is
 * skipped rather than throwing.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    public class PersonalDetectConfig : NotifySettings, IPersonalDetectConfig
    {
        public PersonalDetectConfig() { }

        public void Clear()
        {
            sensors?.Clear();
        }

        public int currentPort { get; set; } = 0;

        public bool isNeedToLog { get; set; } = false;

        public bool smallSize { get; set; } = false;

        public bool buzzerActivation { get; set; } = false;

        public int alarm_seconds { get; set; } = 4;

        public int output_number { get; set; } = 0;

        public int brake_output_number { get; set; } = 0;

        public int inputNum { get; set; } = 0;

        public int inputState { get; set; } = 0;

        public System.ComponentModel.BindingList<BLE_SensorItem> sensors { get; set; } = new System.ComponentModel.BindingList<BLE_SensorItem>();

        public double frontBackDistanceSensor { get; set; } = 5.0;

        public double leftRightDistanceSensor { get; set; } = 5.0;

        public int tag_hold_time { get; set; } = 0;
    }
}
