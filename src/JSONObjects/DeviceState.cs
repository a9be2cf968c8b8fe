/*
 * Defines the data model that Newtonsoft.Json converts to and from JSON for a device's reported
 * state. DeviceState is the root, and it holds its parts as nested state objects, lists of them or
 * plain values. Most members carry a JsonProperty attribute whose key can differ from the C# name;
 * the rest are public fields or properties that serialize under their own names. Members with
 * initializers start non-null, while the others stay null until something fills them. Three
 * classes, Termistors_State, RS485_Device_State and CAN_Tag, override ==, != and Equals to compare
 * field by field instead of by reference, so two snapshots can be compared by content.
 */
using System;
using System.Collections.Generic;
using BelroLix.CAN;
using Newtonsoft.Json;



namespace BelroLix.JSONObjects
{
	/// <summary>
	/// Each JsonProperty name is the JSON key and often differs from the member name: for example,
	/// serversState is written as "servers" and scdState as "scd". Members without an initializer
	/// stay null, or false for bools, until assigned, so readers must expect missing sub-objects.
	/// </summary>
	public class DeviceState
	{
		[JsonProperty( "diagnostic" )]
		public bool diagnostic { get; set; } = false;

		[JsonProperty( "can_others_state" )]
		public List<CAN_Other_State> can_others_state;

		[JsonProperty( "isBKT" )]
		public bool isBKT = false;

		[JsonProperty( "isASN" )]
		public bool isASN = false;

		[JsonProperty( "isWiFi" )]
		public bool isWiFi;

		[JsonProperty( "isEthernet" )]
		public bool isEthernet;

		[JsonProperty( "wifi" )]
		public WiFi wifi;

		[JsonProperty( "gps" )]
		public GpsState gps;

		[JsonProperty( "modem" )]
		public modemInfo modem;

		[JsonProperty( "space" )]
		public spaceInfo space;

		[JsonProperty( "sourceInfo" )]
		public sourceInfo source_info;

		/// <summary>
		/// Written under the key "servers" as a plain list of ints with no per-entry structure.
		/// </summary>
		[JsonProperty( "servers" )]
		public List<int> serversState;

		[JsonProperty( "gsm" )]
		public GsmState gsm;

		[JsonProperty( "dtn_lic" )]
		public bool dtn_lic = false;

		[JsonProperty( "WialonIPS_lic" )]
		public bool WialonIPS_lic = false;

		[JsonProperty( "TK_mining_lic" )]
		public bool TK_mining_lic = false;

		[JsonProperty( "canScanningStatus" )]
		public CanScanning canScanningStatus { get; set; }

		[JsonProperty( "CAN_scan_speed" )]
		public CanScanerFindingSpeed CAN_scan_speed { get; set; }

		[JsonProperty( "lls" )]
		public List<LLSState> lls;

		[JsonProperty( "tkls_states" )]
		public List<RS485_Device_State> tkls_states;

		[JsonProperty( "pass_flow_states" )]
		public PassFlow_PP01_State pass_flow_states;

		[JsonProperty( "scd" )]
		public SCDState scdState;

		[JsonProperty( "inputs" )]
		public List<InputState> inputStates;

		[JsonProperty( "irma" )]
		public List<IrmaState> irmaStates;

		[JsonProperty( "doors_control" )]
		public List<DoorsState> doorsStates;

		[JsonProperty( "mdsm_state" )]
		public MDSM7_CurrentState mdsm_state;

		[JsonProperty( "fuel_sensor" )]
		public FuelSensorState fuel_sensor_state;

		/// <summary>
		/// These three members reuse RS485_Device_State, so once assigned they get that class's
		/// consume and alias defaults and its value equality.
		/// </summary>
		[JsonProperty( "c2000_state" )]
		public RS485_Device_State c2000_state;

		[JsonProperty( "external_modem_state" )]
		public RS485_Device_State external_modem_state;

		[JsonProperty( "fueller" )]
		public DriverRALRENOR fuelState;

		[JsonProperty( "calibrator" )]
		public Calibrator autoCalibrator;

		[JsonProperty( "RALRENOR_2.0" )]
		public DriverRALRENOR_2_0 fuelStation;

		[JsonProperty( "xgeopoint_state" )]
		public RS485_Device_State xgeopoint_state;

		[JsonProperty( "AGCR_State" )]
		public AGCR_State agcr_state;

		[JsonProperty( "Termistors_State" )]
		public Termistors_State termistors_state;

		[JsonProperty( "one_wire_devs" )]
		public List<String> oneWireDevs;

		[JsonProperty( "one_wire_temps" )]
		public List<int> oneWireTemps;

		[JsonProperty( "uhf_tag" )]
		public String uhf_tag;

		[JsonProperty( "id_card" )]
		public String id_card;

		[JsonProperty( "wheel_pressure" )]
		public List<WheelPressure> wheelPressure;

		[JsonProperty( "ble_labels" )]
		public List<String> bleLabels;

		[JsonProperty( "can_params" )]
		public List<CanTaldaRenParam> canParams;

		[JsonProperty( "taldaren_states" )]
		public M2MineStates m2MineStates;

		[JsonProperty( "modbus_sensors" )]
		public List<ModbusState> modbus_sensors;

		[JsonProperty( "taldaren_diagnostics" )]
		public List<String> taldarenDiagnostics;

		[JsonProperty( "CAN_scanned_ID" )]
		public List<CanScannedData> CAN_scanned_ID;

		[JsonProperty( "CAN_emulator_state" )]
		public CanEmulatorState CAN_emulator_state;

		[JsonProperty( "personal_detect")]
		public PersonalDetectStates personal_detect;

		/// <summary>
		/// Created up front, unlike most sub-objects here, so this member is non-null on a fresh
		/// DeviceState.
		/// </summary>
		[JsonProperty( "J1939_sens_state" )]
		public J1939_State J1939_sens_state = new J1939_State();

		[JsonProperty( "accel_state" )]
		public AccelState accel_state;
		
		[JsonProperty( "tpms_state" )]
		public TPMS_State tpms_state;

		/// <summary>
		/// Has no JsonProperty attribute, but Newtonsoft still serializes a public field by
		/// default, under its C# name CAN_pressure_state. It is also created up front.
		/// </summary>
		public CAN_TirePressureState CAN_pressure_state = new CAN_TirePressureState();
	}

	public class WiFi
	{
		[JsonProperty( "name" )]
		public string name { get; set; }

		[JsonProperty( "state" )]
		public string state { get; set; }
	}

	public class CanScanning
	{
		[JsonProperty( "can_isScanning" )]
		public bool can_isScanning { get; set; }

		[JsonProperty( "can_interface" )]
		public int can_interface { get; set; }

		[JsonProperty( "bitrate" )]
		public int bitrate { get; set; }

		/// <summary>
		/// The members from here down have no attribute, so they serialize under their C# names,
		/// such as "dumpWriting".
		/// </summary>
		public bool dumpWriting { get; set; } = false;

		/// <summary>
		/// Starts at 10000 until set; this class does not define the unit.
		/// </summary>
		public int maxFileSize { get; set; } = 10000;

		public string modelName { get; set; } = "";

		public int framesReceived { get; set; } = 0;
	}

	public class CanScanerSpeedSample
	{
		public int speed_rate { get; set; } = 0;
		
		public int frames { get; set; } = 0;
	}

	public class CanScanerFindingSpeed
	{
		public bool speedFinding { get; set; } = false;

		public int totalSpeedCount { get; set; } = 0;
		
		/// <summary>
		/// Starts at -1, which is not a valid index into any list, while speedMap starts empty, so
		/// any code that uses this as an index into speedMap has to check it first.
		/// </summary>
		public int speedIndex { get; set; } = -1;

		/// <summary>
		/// A public field rather than a property; Newtonsoft serializes it all the same, as
		/// "speedMap".
		/// </summary>
		public List<CanScanerSpeedSample> speedMap = new List<CanScanerSpeedSample>();
	}

	public class LCSVistData
	{
		[JsonProperty( "weight" )]
		public int weight { get; set; }

		[JsonProperty( "dynamic_weight" )]
		public int dynWeight { get; set; }

		/// <summary>
		/// Has no attribute, so it is serialized as "fuel" by its C# name.
		/// </summary>
		public int fuel { get; set; }

		[JsonProperty( "valid" )]
		public int valid { get; set; }
	}

	public class M2MineStates
	{
		[JsonProperty( "ignition_status" )]
		public int ignitionStatus;

		/// <summary>
		/// The member name's spelling never reaches the JSON; the key is "rpm_mode".
		/// </summary>
		[JsonProperty( "rpm_mode" )]
		public int rpmMOde;

		[JsonProperty( "speed_status" )]
		public int speedStatus;

		[JsonProperty( "work_mech_status" )]
		public int workMechStatus;
	}

	/// <summary>
	/// Two states are equal when both lists have the same length and equal temperatures at every
	/// position, so order matters. Example: temperatures [20, 25] equal [20, 25] but not [25, 20],
	/// and [20] never equals [20, 25] because the count check fails first.
	/// </summary>
	public class Termistors_State
	{
		public static bool operator != ( Termistors_State first, Termistors_State second )
		{
			// Casting to object makes these null tests compare references instead of calling back
			// into this operator and recursing.
			if( (object)first == null && (object)second == null )
				return false;
			else if( (object)first == null || (object)second == null )
				return true;
			else
			{
				// Assumes termistorsTemp is non-null on both sides, as the field initializer
				// provides; a null list would throw here.
				if( first.termistorsTemp.Count != second.termistorsTemp.Count )
					return true;
				else
				{
					for( int i = 0; i < first.termistorsTemp.Count; i++ )
					{
						if( first.termistorsTemp[i].temperature != second.termistorsTemp[i].temperature )
							return true;
					}
					return false;
				}
			}
		}

		/// <summary>
		/// The exact logical negation of != above, so both must be changed together whenever a
		/// compared field is added.
		/// </summary>
		public static bool operator == ( Termistors_State first, Termistors_State second )
		{
			if( (object)first == null && (object)second == null )
				return true;
			else if( (object)first == null || (object)second == null )
				return false;
			else
			{
				if( first.termistorsTemp.Count != second.termistorsTemp.Count )
					return false;
				else
				{
					for( int i = 0; i < first.termistorsTemp.Count; i++ )
					{
						if( first.termistorsTemp[i].temperature != second.termistorsTemp[i].temperature )
							return false;
					}
					return true;
				}
			}
		}

		/// <summary>
		/// Repeats the == comparison for callers that use Equals, such as List.Contains; a
		/// non-Termistors_State argument makes the as cast yield null, and the method then returns
		/// false.
		/// </summary>
		public override bool Equals( object o )
		{
			if( o == null ) return false; ;

			Termistors_State t;

			t = o as Termistors_State;

			// The overloaded != with null on the right is true exactly when t is not null.
			if( t != null )
			{
				if( this.termistorsTemp.Count != t.termistorsTemp.Count )
					return false;
				else
				{
					for( int i = 0; i < this.termistorsTemp.Count; i++ )
					{
						if( this.termistorsTemp[i].temperature != t.termistorsTemp[i].temperature )
							return false;
					}
					return true;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Equality reads only the temperature of each element, because Termistor_State defines no
		/// equality of its own.
		/// </summary>
		public List<Termistor_State> termistorsTemp = new List<Termistor_State>();
	}

	public class Termistor_State
	{
		public int temperature { get; set; } = 0;
	}

	/// <summary>
	/// lastDetectedCardID starts at 0 and cardreaders starts as an empty list, so neither is null
	/// on a new instance.
	/// </summary>
	public class AGCR_State
	{
		public ulong lastDetectedCardID { get; set; } = 0;

		public List<AGCR_CardReader_State> cardreaders = new List<AGCR_CardReader_State>();
	}

	public class AGCR_CardReader_State
	{
		public string state { get; set; }

		public ulong value { get; set; }
	}

	public class DriverRALRENOR_2_0
	{
		public List<RS485_Device_State> pumps_states;

		public DriverRALRENOR card;

		/// <summary>
		/// Private, so code outside this class cannot create an instance with new; it fills both
		/// members, so a new instance starts with non-null pumps_states and card.
		/// </summary>
		private DriverRALRENOR_2_0()
		{
			pumps_states = new List<RS485_Device_State>();
			card = new DriverRALRENOR();
		}
	}

	public class PassFlow_PP01_ItemState
	{
		public int entered { get; set; }

		public int alighted { get; set; }

		public string doorState { get; set; }

		/// <summary>
		/// Starts both counters at zero and doorState at the placeholder text "---".
		/// </summary>
		public PassFlow_PP01_ItemState()
		{
			entered = 0;
			alighted = 0;
			doorState = "---";
		}
	}

	public class PassFlow_PP01_State
	{
		public List<RS485_Device_State> state;

		public List<PassFlow_PP01_ItemState> sensors;

		public PassFlow_PP01_State()
		{
			state = new List<RS485_Device_State>();
			sensors = new List<PassFlow_PP01_ItemState>();
		}

		/// <summary>
		/// Empties both lists in place instead of replacing them, so any other reference to these
		/// list objects sees the same empty contents.
		/// </summary>
		public void Clear()
		{
			state.Clear();
			sensors.Clear();
		}
	}

	public class CanTaldaRenParam
	{
		[JsonProperty( "name" )]
		public string name { get; set; }

		[JsonProperty( "param" )]
		public float param { get; set; }
	}

	public class WheelPressure
	{
		[JsonProperty( "axis" )]
		public int axis { get; set; }

		[JsonProperty( "wheel" )]
		public int wheel { get; set; }

		[JsonProperty( "psi" )]
		public float psi { get; set; }
	}

	public class IrmaState
	{
		[JsonProperty( "InpControlState" )]
		public int InpControlState { get; set; }

		[JsonProperty( "DoorStatus" )]
		public int DoorStatus { get; set; }

		[JsonProperty( "LastBoarding" )]
		public int LastBoarding { get; set; }

		[JsonProperty( "LastAlighting" )]
		public int LastAlighting { get; set; }
		
		[JsonProperty( "TotalBoarding")]
		public int TotalBoarding { get; set; }
		
		[JsonProperty("TotalAlighting")]
		public int TotalAlighting { get; set; }
	}

	/// <summary>
	/// Every reading is held as a string, and nothing here parses or validates it. density and
	/// density_ are separate members and serialize as two different keys.
	/// </summary>
	public class SensorState
	{
		public string sens_type { get; set; }
		public string last_state { get; set; }
		public string mainFloaterLvl { get; set; }
		public string averageTemperature { get; set; }
		public string fillingPercent { get; set; }
		public string totalVolume { get; set; }
		public string mass { get; set; }
		public string density { get; set; }
		public string mainProductVolume { get; set; }
		public string tankWaterLvl { get; set; }
		public string error { get; set; }
		public string liquid_lvl { get; set; }
		public string liquid_temperature { get; set; }
		public string percent_fill_tank_volume { get; set; }
		public string liquid_volume { get; set; }
		public string product_mass { get; set; }
		public string density_ { get; set; }
		public string vapor_phase_temperature { get; set; }
		public string vapor_phase_mass { get; set; }
		public string liquid_phase_mass { get; set; }               // масса жидкой фазы
		public string low_lvl_calibrate_point { get; set; }           // точка калибровки по нижнему уровню
		public string top_lvl_calibrate_point { get; set; }           // точка калибровки по верхнему уровню

	}

	/// <summary>
	/// Equality uses only the consume and alias strings, compared by value with case-sensitive
	/// ordinal rules. Example: consume "A" with alias "1" equals another "A"/"1" pair but not
	/// "a"/"1".
	/// </summary>
	public class RS485_Device_State
	{
		public static bool operator != ( RS485_Device_State first, RS485_Device_State second )
		{
			if( (object)first == null && (object)second == null )
				return false;
			else if( (object)first == null || (object)second == null )
				return true;
			else
			{
				if( first.consume != second.consume )
					return true;
				else if( first.alias != second.alias )
					return true;
				else
					return false;
			}
		}

		public static bool operator == ( RS485_Device_State first, RS485_Device_State second )
		{
			if( (object)first == null && (object)second == null )
				return true;
			else if( (object)first == null || (object)second == null )
				return false;
			else
			{
				if( first.consume != second.consume )
					return false;
				else if( first.alias != second.alias )
					return false;
				else
					return true;
			}
		}

		/// <summary>
		/// Uses the same checks as ==; an argument that is not an RS485_Device_State becomes null
		/// after the as cast, so the method returns false.
		/// </summary>
		public override bool Equals( object o )
		{
			if( o == null ) return false; ;

			RS485_Device_State t;

			t = o as RS485_Device_State;

			// The overloaded != with null on the right is true exactly when t is not null.
			if( t != null )
			{
				if( this.consume != t.consume )
					return false;
				else if( this.alias != t.alias )
					return false;
				else
					return true;


			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Built from consume alone; equal objects always have matching consume strings, so they
		/// always share a hash. Example: consume "abcd" gives 4, and any other state whose consume
		/// has four characters gets 4 as well. A null consume would throw here.
		/// </summary>
		public override int GetHashCode()
		{
			return consume.Length;
		}

		[JsonProperty( "consume" )]
		public string consume { get; set; } = "Не определено";
		[JsonProperty( "alias" )]
		public string alias { get; set; } = "---";


	}

	public class FuelSensorState
	{
		/// <summary>
		/// Has no initializer, so this list is null until assigned.
		/// </summary>
		public List<SensorState> sensors;
	}

	public class MDSM7_CurrentState
	{
		public string consume { get; set; }
		public string driver_name { get; set; }
		public string record_status { get; set; }
		public string gps_status { get; set; }
		public string latitude { get; set; }
		public string longitude { get; set; }
		public string time { get; set; }
		public int drowsiness { get; set; }
		public int distraction { get; set; }
		public int yawning { get; set; }
		public int phone { get; set; }
		public int smoking { get; set; }
		public int absence { get; set; }
		public int mask { get; set; }
		public int camera_fail { get; set; }
		public int gps_fail { get; set; }
		public int camera_blocked { get; set; }
		public int g_sensor { get; set; }

	}

	public class InputState
	{
		[JsonProperty( "d_value" )]
		public int d_value { get; set; }

		/// <summary>
		/// Has no attribute, so it serializes as "add_value". u and raw below are nullable and are
		/// written as JSON null when empty, unless the serializer settings omit nulls.
		/// </summary>
		public string add_value { get; set; }

		[JsonProperty( "name" )]
		public string name { get; set; }

		[JsonProperty( "type" )]
		public string type { get; set; }

		[JsonProperty( "u" )]
		public double? u { get; set; }

		[JsonProperty( "raw" )]
		public int? raw { get; set; }

	}
	public class GpsState
	{
		[JsonProperty( "hdop" )]
		public int hdop { get; set; }

		[JsonProperty( "sat" )]
		public int sat { get; set; }

		[JsonProperty( "valid" )]
		public bool valid { get; set; }

		[JsonProperty( "lat" )]
		public double lat { get; set; }

		[JsonProperty( "lon" )]
		public double lon { get; set; }

		/// <summary>
		/// These two have no attribute and serialize under their C# names.
		/// </summary>
		public bool source { get; set; }

		public bool antenna_presented { get; set; }

	}

	public class modemInfo
	{
		[JsonProperty( PropertyName = "model" )]
		public string model { get; set; }
		[JsonProperty( PropertyName = "version" )]
		public string version { get; set; }
	}

	public class spaceInfo
	{
		[JsonProperty( PropertyName = "root" )]
		public string root { get; set; }
		[JsonProperty( PropertyName = "app" )]
		public string app { get; set; }
	}

	public class sourceInfo
	{
		[JsonProperty( PropertyName = "currentSource" )]
		public bool currentSource { get; set; }
		[JsonProperty( PropertyName = "voltage" )]
		public string voltage { get; set; }
		[JsonProperty( PropertyName = "reserveVoltage" )]
		public string reserveVoltage { get; set; }
	}

	public class SCDState
	{
		[JsonProperty( "errors" )]
		public List<string> errors;

		[JsonProperty( "connect" )]
		public int connect { get; set; }

		[JsonProperty( "weight" )]
		public int? weight { get; set; }

		/// <summary>
		/// The JSON key "in" is a C# keyword, so the attribute maps that key onto the property
		/// named input.
		/// </summary>
		[JsonProperty( "in" )]
		public int? input { get; set; }

		[JsonProperty( "raw" )]
		public int? raw { get; set; }

		[JsonProperty( "lcs_vist" )]
		public LCSVistData lcsVist;

	}

	/// <summary>
	/// Holds two parallel sets of modem fields, the plain ones and those suffixed _ASN. Each set
	/// has its own JSON keys and the same types: a bool for presence, strings for state and last
	/// error, an int for strength, and strings for model and firmware.
	/// </summary>
	public class GsmState
	{
		[JsonProperty( "modem_presented" )]
		public bool modem_presented { get; set; }

		[JsonProperty( "num_sim" )]
		public int numSim { get; set; }

		[JsonProperty( "state" )]
		public string state { get; set; }

		[JsonProperty( "last_error" )]
		public string lastError { get; set; }

		[JsonProperty( "strength" )]
		public int strength { get; set; }

		[JsonProperty( "model" )]
		public string model { get; set; }

		[JsonProperty( "firmware" )]
		public string firmware { get; set; }

		[JsonProperty( "modem_ASN_presented" )]
		public bool modem_ASN_presented { get; set; }

		[JsonProperty( "state_ASN" )]
		public string state_ASN { get; set; }

		[JsonProperty( "last_error_ASN" )]
		public string last_error_ASN { get; set; }

		[JsonProperty( "strength_ASN" )]
		public int strength_ASN { get; set; }

		[JsonProperty( "model_ASN" )]
		public string model_ASN { get; set; }

		[JsonProperty( "firmware_ASN" )]
		public string firmware_ASN { get; set; }
	}

	/// <summary>
	/// Each reading is a nullable field, so any one of them can be absent on its own, while valid
	/// is a separate non-null flag. temperature is written under the key "temp".
	/// </summary>
	public class LLSState
	{
		[JsonProperty( "level" )]
		public int? level;

		[JsonProperty( "freq" )]
		public int? freq;

		[JsonProperty( "temp" )]
		public int? temperature;

		[JsonProperty( "kren" )]
		public int? kren;

		[JsonProperty( "tangage" )]
		public int? tangage;

		[JsonProperty( "angle" )]
		public int? angle;

		[JsonProperty( "valid" )]
		public bool valid { get; set; }


	}

	public class ModbusState
	{
		[JsonProperty( "address" )]
		public int address { get; set; }

		[JsonProperty( "registr" )]
		public int registr { get; set; }

		[JsonProperty( "value" )]
		public int value { get; set; }

        /// <summary>
        /// Nullable, so unlike the valid flags of most other classes here, it can be null as well
        /// as true or false.
        /// </summary>
        [JsonProperty("valid")]
        public bool? valid { get; set; }
	}

	/// <summary>
	/// Pairs the current value and validity flag with the previous ones; every default is an empty
	/// string or false, so a new instance has no nulls.
	/// </summary>
	public class SPN_Data
	{
		[JsonProperty( "name" )]
		public string name { get; set; } = "";

		[JsonProperty( "dataString" )]
		public string dataString { get; set; } = "";

		[JsonProperty( "valid" )]
		public bool valid { get; set; } = false;

		[JsonProperty( "previousData" )]
		public string previousData { get; set; } = "";

		[JsonProperty( "previousValid" )]
		public bool previousValid { get; set; } = false;
	}

	/// <summary>
	/// Every member has an explicit key. The lists start empty and the strings start with set text,
	/// but sendingFrame has no initializer and stays null until assigned.
	/// </summary>
	public class CanEmulatorState
	{
		[JsonProperty( "port" )]
		public int port { get; set; }

		[JsonProperty( "serialPort" )]
		public int serialPort { get; set; }

		[JsonProperty( "bitrate" )]
		public int bitrate { get; set; }

		[JsonProperty( "files" )]
		public List<string> files { get; set; } = new List<string>();

		[JsonProperty( "currentFileName" )]
		public string currentFileName { get; set; } = "";

		[JsonProperty( "currentEmulatingState" )]
		public string currentEmulatingState { get; set; } = "Unknown";

		/// <summary>
		/// Starts at -1, outside any valid index of files, while nextindex starts at 0.
		/// </summary>
		[JsonProperty( "index" )]
		public int index { get; set; } = -1;

		[JsonProperty( "nextindex" )]
		public int nextindex { get; set; } = 0;

		/// <summary>
		/// Defaults to 5; this class does not define the unit.
		/// </summary>
		[JsonProperty( "timeDelay" )]
		public int timeDelay { get; set; } = 5;

		[JsonProperty( "onParsing" )]
		public bool onParsing { get; set; } = false;

		[JsonProperty( "parsingIndex" )]
		public int parsingIndex { get; set; } = 0;

		[JsonProperty( "linesNumber" )]
		public int linesNumber { get; set; } = 0;

		[JsonProperty( "currentAnalyzingStepForFrame" )]
		public int currentAnalyzingStepForFrame { get; set; } = 0;

		[JsonProperty( "totalAnalyzingStepsForFrame" )]
		public int totalAnalyzingStepsForFrame { get; set; } = 0;

		[JsonProperty( "currentAnalyzingFrameIndex" )]
		public int currentAnalyzingFrameIndex { get; set; } = 0;

		[JsonProperty( "totalAnalyzingFrames" )]
		public int totalAnalyzingFrames { get; set; } = 0;

		[JsonProperty( "timePassed" )]
		public int timePassed { get; set; } = 0;

		[JsonProperty( "program" )]
		public int program { get; set; } = 0;
		[JsonProperty( "timeLeft" )]
		public int timeLeft { get; set; } = 0;
		[JsonProperty( "mode" )]
		public bool mode { get; set; } = false;
		[JsonProperty( "cycleMode" )]
		public bool cycleMode { get; set; } = false;
		[JsonProperty( "groupMode" )]
		public bool groupMode { get; set; } = false;
		[JsonProperty( "analyzeResultReady" )]
		public bool analyzeResultReady { get; set; } = false;
		[JsonProperty( "analyzeResultCanBeShown" )]
		public bool analyzeResultCanBeShown { get; set; } = false;
		[JsonProperty( "groupSending" )]
		public bool groupSending { get; set; } = false;
		[JsonProperty( "spns" )]
		public List<SPN_Data> spns { get; set; } = new List<SPN_Data>();
		[JsonProperty( "sendingFrame" )]
		public CanFrame sendingFrame { get; set; }
		[JsonProperty( "analyzingGroup" )]
		public List<CanFrame> analyzingGroup { get; set; } = new List<CanFrame>();
	}

	/// <summary>
	/// ID and data are held as text, defaulting to "0" and "00", and timestamp is held as a long.
	/// </summary>
	public class CanFrame
	{
		[JsonProperty( "number" )]
		public int number { get; set; } = 0;

		[JsonProperty( "ID" )]
		public string ID { get; set; } = "0";

		[JsonProperty( "timestamp" )]
		public long timestamp { get; set; } = 0;

		[JsonProperty( "data" )]
		public string data { get; set; } = "00";

	}

	/// <summary>
	/// Equality checks serial, isConnected, isBelowLvl, distance and rssi in that order, and the
	/// first field that differs decides the result. distance is a double compared exactly, so 2.5
	/// and 2.5000001 are unequal, and a NaN distance makes a tag unequal even to itself under ==.
	/// </summary>
	public class CAN_Tag
	{
		public static bool operator != ( CAN_Tag first, CAN_Tag second )
		{
			if( (object)first == null && (object)second == null )
				return false;
			else if( (object)first == null || (object)second == null )
				return true;
			else
			{
				if( first.serial != second.serial )
					return true;
				else if( first.isConnected != second.isConnected )
					return true;
				else if( first.isBelowLvl != second.isBelowLvl )
					return true;
				else if( first.distance != second.distance )
					return true;
				else if( first.rssi != second.rssi )
					return true;
				else
					return false;
			}
		}

		public static bool operator == ( CAN_Tag first, CAN_Tag second )
		{
			if( (object)first == null && (object)second == null )
				return true;
			else if( (object)first == null || (object)second == null )
				return false;
			else
			{
				if( first.serial != second.serial )
					return false;
				else if( first.isConnected != second.isConnected )
					return false;
				else if( first.isBelowLvl != second.isBelowLvl )
					return false;
				else if( first.distance != second.distance )
					return false;
				else if( first.rssi != second.rssi )
					return false;
				else
					return true;
			}
		}

		/// <summary>
		/// Uses the same field order and checks as ==; any argument that is not a CAN_Tag becomes
		/// null after the as cast, so the method returns false.
		/// </summary>
		public override bool Equals( object o )
		{
			if( o == null ) return false; ;

			CAN_Tag t;

			t = o as CAN_Tag;

			// The overloaded != with null on the right is true exactly when t is not null.
			if( t != null )
			{
				if( this.serial != t.serial )
					return false;
				else if( this.isConnected != t.isConnected )
					return false;
				else if( this.isBelowLvl != t.isBelowLvl )
					return false;
				else if( this.distance != t.distance )
					return false;
				else if( this.rssi != t.rssi )
					return false;
				else
					return true;


			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Sums serial, distance truncated toward zero, and rssi; equality compares all three, so
		/// equal tags hash alike. Example: serial 100, distance 2.7 and rssi -60 give 100 + 2 - 60
		/// = 42. In the default unchecked context, a very large sum wraps around instead of
		/// throwing.
		/// </summary>
		public override int GetHashCode()
		{
			return serial + (int)distance + rssi;
		}

		/// <summary>
		/// serial, isConnected, distance and rssi have no attribute, so they serialize under their
		/// C# names.
		/// </summary>
		public int serial { get; set; } = 0;

		[JsonProperty( "isBelowLvl" )]
		public bool isBelowLvl { get; set; } = false;

		public bool isConnected { get; set; } = false;

		public double distance { get; set; } = 0;

		public int rssi { get; set; } = 0;
	}



}
