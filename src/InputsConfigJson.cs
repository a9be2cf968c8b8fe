/*
 * Defines the JSON shape of the input configuration handled through Newtonsoft.Json. An
 * InputsConfig root carries global write and adaptive settings plus three lists: digital inputs,
 * analog inputs and per-input action rules. Properties with JsonProperty map to snake_case keys,
 * and those without one are written under their C# names. JsonIgnore members hold values that
 * never enter the JSON. Clear empties the lists in place so the same root object can be filled
 * again.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BelroLix.InputPrms;


namespace BelroLix
{

    public class DigitalInput
    {
        [JsonProperty(PropertyName = "number")]
        public int number { get; set; }
        [JsonProperty(PropertyName = "type")]
        public int type { get; set; }
        [JsonProperty(PropertyName = "coeff")]
        public double coeff { get; set; }
        [JsonProperty(PropertyName = "action")]
        public int action { get; set; }
        [JsonProperty(PropertyName = "alias")]
        public string alias { get; set; }
        /// <summary>
        /// state and add_value are skipped by the serializer, so they only carry values set in
        /// code, never values read from the JSON.
        /// </summary>
        [JsonIgnore]
        public string state { get; set; }
        [JsonIgnore]
        public string add_value { get; set; }
    }

    public class AnalogInput
    {
        [JsonProperty(PropertyName = "number")]
        public int number { get; set; }
        [JsonProperty(PropertyName = "type")]
        public int type { get; set; }
        [JsonProperty(PropertyName = "alias")]
        public string alias { get; set; }
        [JsonProperty(PropertyName = "avg_period")]
        public int averagePeriod { get; set; }
        [JsonProperty(PropertyName = "dig_level")]
        public int digitalLevel { get; set; }
        /// <summary>
        /// state, u and raw are likewise ignored by the serializer and exist only in memory.
        /// </summary>
        [JsonIgnore]
        public string state { get; set; }
        [JsonIgnore]
        public string u { get; set; }
        [JsonIgnore]
        public string raw { get; set; }
    }

    public class InputConfig
    {
        [JsonProperty(PropertyName = "number")]
        public int number { get; set; }
        [JsonProperty(PropertyName = "alias")]
        public string alias { get; set; }
        [JsonProperty(PropertyName = "active_level")]
        public InputActionLevel activeLevel { get; set; }
        [JsonProperty(PropertyName = "actions")]
        public List<InputAction> actions { get; set; }
        /// <summary>
        /// With no JsonProperty, message is read and written under the key "message".
        /// </summary>
        public string message { get; set; }
        [JsonProperty(PropertyName = "phone_number")]
        public string phone { get; set; }
        /*
         * Группа записи записи сообщения
         */
        [JsonProperty(PropertyName = "write_group")]
        public string writeGroup { get; set; }
        /*
         * Номер событий камеры
         */
        [JsonProperty(PropertyName = "camera_address")]
        public List<int> cameraAddress { get; set; }

        /// <summary>
        /// The constructor is private, so outside code cannot call it; it sets actions to an empty
        /// list so a constructed object never starts with a null actions list.
        /// </summary>
        private InputConfig()
        {
            actions = new List<InputAction>();
        }
    }


    /// <summary>
    /// Конфигурация входов, выходов, условий записи и оповещений
    /// </summary>
    public class InputsConfig : NotifySettings, IInputsConfig
    {
        [JsonProperty(PropertyName = "write_period")]
        public int writePeriod { get; set; }
        [JsonProperty(PropertyName = "enable_adaptive")]
        public bool enableAdaptive { get; set; }
        [JsonProperty(PropertyName = "adaptive_senivity")]
        public int adaptiveSensivity { get; set; }
        [JsonProperty(PropertyName = "ain1")]
        public int ain1 { get; set; }
        [JsonProperty(PropertyName = "ain2")]
        public int ain2 { get; set; }
        [JsonProperty(PropertyName = "digital_inputs")]
        public List<DigitalInput> dInputs { get; set; }
        [JsonProperty(PropertyName = "analog_inputs")]
        public List<AnalogInput> aInputs { get; set; }
        [JsonProperty(PropertyName = "inputs")]
        public List<InputConfig> inputs { get; set; }






        /// <summary>
        /// These unattributed properties are serialized under their C# names, for example
        /// "countersWritePeriod_12", and default to zero or false.
        /// </summary>
        public int countersWritePeriod_12 { get; set; } = 0;
        public int countersWritePeriod_34 { get; set; } = 0;
        public int countersWritePeriod_5 { get; set; } = 0;
        public int reset_input_number { get; set; } = 0;
        public int reset_input_state { get; set; } = 0;
        public bool useResetTime { get; set; } = false;

        /// <summary>
        /// resetTime is held as text in hours:minutes:seconds form and defaults to midnight.
        /// </summary>
        public string resetTime { get; set; } = "00:00:00";


        /// <summary>
        /// Sets the write period, the adaptive flag and both ain values to zero or false, and the
        /// adaptive sensitivity to 1; the three lists stay null until assigned or deserialized.
        /// </summary>
        public InputsConfig()
        {
            writePeriod = 0;
            enableAdaptive = false;
            adaptiveSensivity = 1;
            ain1 = 0;
            ain2 = 0;
        }

        /// <summary>
        /// Empties whichever lists exist while keeping the list objects themselves; null lists stay
        /// null and scalar settings keep their values.
        /// </summary>
        public void Clear()
        {
            if (dInputs != null)
                dInputs.Clear();
            if (aInputs != null)
                aInputs.Clear();
            if (inputs != null)
                inputs.Clear();
        }
    }

// end namespace
}
