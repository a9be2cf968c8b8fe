/*
 * Holds one sensor's settings as flat properties that Json.NET serializes, apart from three fields
 * marked JsonIgnore. Threshold settings come as four UWB doubles and four BLE ints, each group
 * repeated in a second set suffixed _2, and every default set rises in steps. ShallowCopy
 * duplicates a whole item, while CopyFrom overwrites an existing item in place with only the
 * serialized values, so the target keeps its own number, consume and alias.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    public class BLE_SensorItem
    {
        /// <summary>
        /// Left out of the JSON form, like consume and alias below, so these values never
        /// round-trip through serialization and CopyFrom never touches them.
        /// </summary>
        [JsonIgnore]
        public int number { get; set; }

        [JsonIgnore]
        public string consume { get; set; } = "Не определено";

        [JsonIgnore]
        public string alias { get; set; } = "---";

        public string sensor_name { get; set; } = "UWB_";
        public int place { get; set; } = 0;
        public string serial_number { get; set; } = "8120000";

        //UWB settings
        public double treshold { get; set; } = 5.0;
        public double movement_threshold { get; set; } = 10.0;
        public double car_treshold { get; set; } = 15.0;
        public double car_movement_threshold { get; set; } = 20.0;

        /// <summary>
        /// The second UWB set defaults 5 above the first set, for example treshold 5.0 against
        /// treshold_2 10.0 and car_movement_threshold 20.0 against car_movement_threshold_2 25.0.
        /// </summary>
        public double treshold_2 { get; set; } = 10.0;
        public double movement_threshold_2 { get; set; } = 15.0;
        public double car_treshold_2 { get; set; } = 20.0;
        public double car_movement_threshold_2 { get; set; } = 25.0;

        //BLE settings
        public int treshold_ble { get; set; } = 40; //< Инициализационное число. Не менять
        public int movement_threshold_ble { get; set; } = 50; //< Инициализационное число. Не менять
        public int car_treshold_ble { get; set; } = 60; //< Инициализационное число. Не менять
        public int car_movement_threshold_ble { get; set; } = 70; //< Инициализационное число. Не менять

        public int treshold_ble_2 { get; set; } = 45; //< Инициализационное число. Не менять
        public int movement_threshold_ble_2 { get; set; } = 55; //< Инициализационное число. Не менять
        public int car_treshold_ble_2 { get; set; } = 65; //< Инициализационное число. Не менять
        public int car_movement_threshold_ble_2 { get; set; } = 75; //< Инициализационное число. Не менять

        public double pwr_transmitter { get; set; } = 30.5;
        public int channel { get; set; } = 5;
        public bool isActive { get; set; } = true;

        public bool isUWB_Active { get; set; } = true;

        public bool isBLE_Active { get; set; } = true;

        /// <summary>
        /// MemberwiseClone gives an independent copy here because every property is a value type or
        /// an immutable string. Unlike CopyFrom, it also copies number, consume and alias.
        /// </summary>
        public BLE_SensorItem ShallowCopy()
        {
            return (BLE_SensorItem)this.MemberwiseClone();
        }

        /// <summary>
        /// Assigns each serialized property from src, one by one. A property added to the class
        /// that is not added here stays unchanged on the target after a copy. A null src throws on
        /// the first read.
        /// </summary>
        public void CopyFrom(BLE_SensorItem src)
        {
            sensor_name = src.sensor_name;
            place = src.place;
            serial_number = src.serial_number;

            treshold = src.treshold;
            movement_threshold = src.movement_threshold;
            car_treshold = src.car_treshold;
            car_movement_threshold = src.car_movement_threshold;

            treshold_2 = src.treshold_2;
            movement_threshold_2 = src.movement_threshold_2;
            car_treshold_2 = src.car_treshold_2;
            car_movement_threshold_2 = src.car_movement_threshold_2;

            treshold_ble = src.treshold_ble; //< Инициализационное число. Не менять
            movement_threshold_ble = src.movement_threshold_ble; //< Инициализационное число. Не менять
            car_treshold_ble = src.car_treshold_ble;  //< Инициализационное число. Не менять
            car_movement_threshold_ble = src.car_movement_threshold_ble;  //< Инициализационное число. Не менять

            treshold_ble_2 = src.treshold_ble_2; //< Инициализационное число. Не менять
            movement_threshold_ble_2 = src.movement_threshold_ble_2; //< Инициализационное число. Не менять
            car_treshold_ble_2 = src.car_treshold_ble_2;//< Инициализационное число. Не менять
            car_movement_threshold_ble_2 = src.car_movement_threshold_ble_2;//< Инициализационное число. Не менять


            pwr_transmitter = src.pwr_transmitter;
            channel = src.channel;
            isActive = src.isActive;
            isUWB_Active = src.isUWB_Active;
            isBLE_Active = src.isBLE_Active;
        }

    }
}
