/*
 * Defines the mode settings as Newtonsoft.Json data objects, whose JsonProperty names fix the JSON
 * keys independently of the C# property names. MineTruckMode holds flat pin, rpm and flag values
 * plus one nested object for each of three algorithms: stop, transport and work. Each algorithm
 * object keeps a plain delay but normalizes its engine, work-mechanism and speed modes in the
 * setters. Zero is stored as 0, and anything else becomes one fixed code per property and class.
 * Because deserialization goes through these setters, values read in are already normalized before
 * any code uses them or writes them back.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using BelroLix.JSONObjects;
using DryIoc;

namespace BelroLix.minetruck
{
    /// <summary>
    /// Key names differ from property names in places: enable_work_mode maps to enableWorkMechanism
    /// and interval_write_rpm to rpmInterval, so match device fields by the JSON key.
    /// </summary>
    public class MineTruckMode
    {
        [JsonProperty(PropertyName = "time_for_wait_message")]
        public int timeForWaitMessage { get; set; }

        [JsonProperty(PropertyName = "pin_ignition")]
        public int pinIgnition { get; set; }

        [JsonProperty(PropertyName = "pin_ignition_inversion")]
        public int pinIgnitionInversion { get; set; }

        [JsonProperty(PropertyName = "rpm_pin")]
        public int rpmPin { get; set; }

        [JsonProperty(PropertyName = "interval_write_rpm")]
        public int rpmInterval { get; set; }

        /// <summary>
        /// The only non-integer setting in this class.
        /// </summary>
        [JsonProperty(PropertyName = "rpm_k")]
        public float rpmK { get; set; }

        [JsonProperty(PropertyName = "rpm_work_mode")]
        public int rpmWorkMode { get; set; }

        [JsonProperty(PropertyName = "rpm_off_mode")]
        public int rpmOffMode { get; set; }

        [JsonProperty(PropertyName = "mechanism_pin")]
        public int mechanismPin { get; set; }

        [JsonProperty(PropertyName = "enable_work_mode")]
        public int enableWorkMechanism { get; set; }

        [JsonProperty(PropertyName = "enable_motion_filter")]
        public int enableMotionFilter { get; set; }

        /// <summary>
        /// The key string is matched exactly when reading and writing JSON, so editing it changes
        /// which key is used.
        /// </summary>
        [JsonProperty(PropertyName = "invesrion_mode")]
        public int inversionMode { get; set; }

        [JsonProperty(PropertyName = "speed_pin")]
        public int speedPin { get; set; }

        [JsonProperty(PropertyName = "speed_inversion")]
        public int speedInversion { get; set; }

        /// <summary>
        /// Nested objects; when the JSON lacks one of these keys the property stays null.
        /// </summary>
        [JsonProperty(PropertyName = "algorithm_stop")]
        public AlgorithmStop algorithmStop { get; set; }

        [JsonProperty(PropertyName = "algorithm_transport")]
        public AlgorithmTransport algorithmTransport { get; set; }

        [JsonProperty(PropertyName = "algorithm_work")]
        public AlgorithmWork algorithmWork { get; set; }

        /// <summary>
        /// Plain integer with no normalization, like delay in each algorithm.
        /// </summary>
        [JsonProperty(PropertyName = "na_delay")]
        public int NADelay { get; set; }
    }

    /// <summary>
    /// Stop algorithm: a nonzero engine mode becomes 3, a nonzero work-mechanism mode 1 and a
    /// nonzero speed mode 1.
    /// </summary>
    public class AlgorithmStop
    {
        /// <summary>
        /// Backing fields start at 0 and hold only normalized values, since each setter writes 0 or
        /// its fixed code.
        /// </summary>
        private int _engineMode;
        private int _workMechanismMode;
        private int _speedMode;
        [JsonProperty(PropertyName = "delay")]
        public int delay { get; set; }

        [JsonProperty(PropertyName = "engine_mode")]
        public int engineMode
        {
            get
            {
                return _engineMode;
            }
            set
            {
                // Any nonzero input, negative included, is stored as 3, so setting 1 and reading
                // back yields 3.
                if (value == 0)
                {
                    _engineMode = 0;
                }
                else
                {
                    _engineMode = 3;
                }
            }
        }

        [JsonProperty(PropertyName = "work_mechanism_mode")]
        public int workMechanismMode {
            get
            {
                return _workMechanismMode;
            }
            set
            {
                if (value == 0)
                {
                    _workMechanismMode = 0;
                }
                else
                {
                    _workMechanismMode = 1;
                }
            }
        }

        [JsonProperty(PropertyName = "speed_mode")]
        public int speedMode {
            get
            {
                return _speedMode;
            }
            set
            {
                if (value == 0)
                {
                    _speedMode = 0;
                }
                else
                {
                    _speedMode = 1;
                }
            }
        }
    }

    /// <summary>
    /// Transport algorithm: a nonzero engine mode becomes 4, work mechanism 1 and speed 2. The same
    /// inputs map to different codes here than in the stop and work classes.
    /// </summary>
    public class AlgorithmTransport
    {
        private int _engineMode;
        private int _workMechanismMode;
        private int _speedMode;
        [JsonProperty(PropertyName = "delay")]
        public int delay { get; set; }

        [JsonProperty(PropertyName = "engine_mode")]
        public int engineMode {   
            get 
            { 
                return _engineMode; 
            } 
            set 
            {
                if (value == 0)
                {
                    _engineMode = 0;
                }
                else
                {
                    // Example: engine_mode 1 in incoming JSON is read as 4 and serialized back as
                    // 4.
                    _engineMode = 4;
                }
            }
        }

        [JsonProperty(PropertyName = "work_mechanism_mode")]
        public int workMechanismMode
        {
            get
            {
                return _workMechanismMode;
            }
            set
            {
                if (value == 0)
                {
                    _workMechanismMode = 0;
                }
                else
                {
                    _workMechanismMode = 1;
                }
            }
        }

        [JsonProperty(PropertyName = "speed_mode")]
        public int speedMode
        {
            get
            {
                return _speedMode;
            }
            set
            {
                if (value == 0)
                {
                    _speedMode = 0;
                }
                else
                {
                    // Speed code 2 here, where the stop and work classes store 1.
                    _speedMode = 2;
                }
            }
        }
    }

    /// <summary>
    /// Work algorithm: a nonzero engine mode becomes 6, work mechanism 2 and speed 1.
    /// </summary>
    public class AlgorithmWork
    {
        private int _engineMode;
        private int _workMechanismMode;
        private int _speedMode;
        [JsonProperty(PropertyName = "delay")]
        public int delay { get; set; }

        [JsonProperty(PropertyName = "engine_mode")]
        public int engineMode {
            get
            {
                return _engineMode;
            }
            set
            {
                if (value == 0)
                {
                    _engineMode = 0;
                }
                else
                {
                    _engineMode = 6;
                }
            }
        }

        [JsonProperty(PropertyName = "work_mechanism_mode")]
        public int workMechanismMode {
            get
            {
                return _workMechanismMode;
            }
            set
            {
                if (value == 0)
                {
                    _workMechanismMode = 0;
                }
                else
                {
                    // Work-mechanism code 2 here, where the stop and transport classes store 1.
                    _workMechanismMode = 2;
                }
            }
        }

        [JsonProperty(PropertyName = "speed_mode")]
        public int speedMode {
            get
            {
                return _speedMode;
            }
            set
            {
                if (value == 0)
                {
                    _speedMode = 0;
                }
                else
                {
                    _speedMode = 1;
                }
            }
        }

    }
}
