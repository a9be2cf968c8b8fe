/*
 * Property contracts for device module settings, one interface per module. Every interface here
 * extends INotifySettings and declares Clear, so each settings object can announce changes and be
 * reset through the same shape. By default Json.NET uses the property names, lowercase or
 * snake_case, as JSON keys, and an attribute can rename them, as IFuelSettings does. Collections
 * are BindingList in some modules and plain List in others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelroLix
{
    /// <summary>
    /// Besides the port and logging flag, nine booleans each switch one event type, and
    /// take_snapshot is a separate flag.
    /// </summary>
    public interface IMDSMConfig : INotifySettings
    {
        int serialInterface { get; set; }

        bool isNeedToLog { get; set; }
        bool drowsinessEvent { get; set; }
        bool distractionEvent { get; set; }
        bool yawningEvent { get; set; }

        bool phoneEvent { get; set; }

        bool smokingEvent { get; set; }

        bool driverAbsenceEvent { get; set; }

        bool maskEvent { get; set; }

        bool cameraFailEvent { get; set; }

        bool cameraBlockedEvent { get; set; }

        bool take_snapshot { get; set; }

        void Clear();
    }

    public interface IAccelConfig : INotifySettings
    {
        int windowSize { get; set; }
        bool useToMotionDetect { get; set; }
        int motionThreshold { get; set; }
        int thresholdExceedingTime_ms { get; set; }

        void Clear();
    }
    public interface IModBusConfig : INotifySettings
    {
        int serialInterface { get; set; }
        bool isNeedToLog { get; set; }
        bool checksumIgnore { get; set; }
        int write_period { get; set; }
        int state { get; set; }
        /// <summary>
        /// BindingList raises ListChanged on add and remove, so a grid bound to it refreshes
        /// without rebinding.
        /// </summary>
        BindingList<ModBusSensorItem> sensors { get; set; }

        void Clear();
    }
    /// <summary>
    /// Holds three separate counter write periods beside the general writePeriod, and keeps inputs
    /// in three lists: digital, analog and a general InputConfig list.
    /// </summary>
    public interface IInputsConfig : INotifySettings
    {
        int countersWritePeriod_12 { get; set; }
        int countersWritePeriod_34 { get; set; }
        int countersWritePeriod_5 { get; set; }

        int reset_input_number { get; set; }
        int reset_input_state { get; set; }
        int writePeriod { get; set; }

        bool enableAdaptive { get; set; }
        int adaptiveSensivity { get; set; }

        int ain1 {  get; set; }

        int ain2 { get; set; }

        List<DigitalInput> dInputs { get; set; }
        List<AnalogInput> aInputs { get; set; }

        List<InputConfig> inputs { get; set; }

        bool useResetTime { get; set; }

        /// <summary>
        /// Kept as a string, so the time format is left to the implementing class and its users.
        /// </summary>
        String resetTime { get; set; }
        
        void Clear();
    }

    /// <summary>
    /// cardReaders is a plain List, so adding items does not by itself notify bound controls.
    /// </summary>
    public interface IJsonNORLAFEN : INotifySettings
    {
        int serialInterface { get; set; }
        bool imitation { get; set; }
        List<ItemNORLAFEN> cardReaders { get; set; }

        void Clear();
    }

    public interface IFuelSensorsSettings : INotifySettings
    {
        int serialInterface { get; set; }
        bool isNeedToLog { get; set; }
        bool listenOnly { get; set; }
        int intervalPoll { get; set; }
        bool adaptiveEnable { get; set; }
        int adaptiveSensitivity { get; set; }
        List<ItemFuelSensor> sensors { get; set; }

        void Clear();
    }
    public interface ICANBusConfig : INotifySettings
    {
        /// <summary>
        /// TirePressure lists these interfaces by name after a fixed first entry, so its
        /// canInterface value is one more than the index into this list.
        /// </summary>
        List<CANConfig> interfaces { get; set; }
        void Clear();
    }
    public interface IAGFCConfig : INotifySettings
    {
        /// <summary>
        /// cardFormat, mode and gui_view are plain ints, and this interface sets no allowed values
        /// for them.
        /// </summary>
        int cardFormat { get; set; }
        int mode { get; set; }
        bool enableAppFueller { get; set; }

        int timeCardEnable { get; set; }

        bool isNeedToLog { get; set; }

        int gui_view { get; set; }

        int norlafen_address { get; set; }

        BindingList<FuelPump> pumps { get; set; }

        void Clear();
    }

    public interface INtpConfig : INotifySettings
    {
        bool isActivated { get; set; }

        bool isNeedLog { get; set; }

        int pollInterval { get; set; }

        /// <summary>
        /// Stored as a string, and nothing in the interface limits it to a host name or an address.
        /// </summary>
        String ntpAddress { get; set; }

        void Clear();
    }

    public interface ICamConfig : INotifySettings
    {
        int serialInterface { get; set; }

        List<int> sendAllToServer { get; set; }

        List<CameraItem> Cameras { get; set; }

        String autoSendServerList { get; set; }

        void Clear();
    }

    /// <summary>
    /// Parameters and PageName are plain properties, while ParNameTypes carries Json.NET's ignore
    /// attribute.
    /// </summary>
    public interface IParJson : INotifySettings
    {
        BindingList<ParamItem> Parameters { get; set; }
        
        // Список страниц параметров
        BindingList<PageNameItem> PageName { get; set; }
        
        // Список типов параметров
        [Newtonsoft.Json.JsonIgnoreAttribute]
        BindingList<NameItem> ParNameTypes { get; set; }

        void Clear();
    }


    public interface ISCD_Conf : INotifySettings
    {
        int startSpeed { get; set; }
        int thresholdWeight { get; set; }
        int deltaWeight { get; set; }
        int delayFixWeight { get; set; }
        int delayStop { get; set; }
        int delayParking { get; set; }
        int weightAveragingPeriod { get; set; }
        bool endTripIfShiftEnding { get; set; }
        List<ShiftTimes> shift_times { get; set; }

        void Clear();
    }

    /// <summary>
    /// Input numbers come in pairs with a state value, such as alarmButtomInput with
    /// pressedButtonInputState and smokeInput with smokedInputState; reserveVoltageControlInput has
    /// no paired state.
    /// </summary>
    public interface IMinTransConfig : INotifySettings
    {
        int TID { get; set; }
        int alarmButtomInput { get; set; }
        int pressedButtonInputState { get; set; }
        int smokeInput { get; set; }
        int smokedInputState { get; set; }

        int reserveSourceInput { get; set; }
        int reserveSourceInputState { get; set; }
        int reserveVoltageControlInput { get; set; }

        int indicate_output { get; set; }

        string VIN { get; set; }

        int vehicleType { get; set; }

        int VPST { get; set; }

        bool speedInKnots { get; set; }

        bool gostType { get; set; }

        void Clear();
    }
    /// <summary>
    /// Each property's Json.NET name attribute gives its snake_case key, so for example
    /// levelFuelling is read and written as level_fuelling.
    /// </summary>
    public interface IFuelSettings : INotifySettings
    {
        [Newtonsoft.Json.JsonProperty("level_fuelling")]
        int levelFuelling { get; set; }

        [Newtonsoft.Json.JsonProperty("delta_fuelling")]
        int deltaFuelling { get; set; }

        [Newtonsoft.Json.JsonProperty("filter_period")]
        int filterPeriod { get; set; }

        [Newtonsoft.Json.JsonProperty("level_fuel_drain")]
        int levelFuelDrain { get; set; }

        [Newtonsoft.Json.JsonProperty("delta_fuel_drain")]
        int deltaFuelDrain { get; set; }

        [Newtonsoft.Json.JsonProperty("width_fix_fuel")]
        int widthFixFuel { get; set; }

        void Clear();
    }
    public interface IExternalModemConfig : INotifySettings
    {
        int serialInterface { get; set; }

        bool isNeedToLog { get; set; }

        void Clear();
    }
    /// <summary>
    /// Unlike the serial modules, this one selects a CAN interface and also has a useEthernet flag.
    /// </summary>
    public interface IIrmaSettings : INotifySettings
    {
        int canInterface { get; set; }
        int PeriodWrite { get; set; }

        // Время ожидания при закрытых дверях
        int WaitSaveClosed { get; set; }

        // Время ожидания при смене станции
        int WaitNextStation { get; set; }

        // Доп. инфо из БД
        bool EnableDopInfo { get; set; }

        // АКИС запрашивает 
        bool EnableDoorRequest { get; set; }

        bool useEthernet { get; set; }

        List<ItemIrmaSensor> IrmaSensors { get; set; }
        void Clear();
    }

    public interface IPassFlowConfig : INotifySettings
    {
        int serialInterface { get; set; }

        int requestPeriod { get; set; }

        bool isNeedToLog { get; set; }

        int byteOrder { get; set; }

        BindingList<PassFlow_Sensor_Item> sensors { get; set; }

        void Clear();
    }

    /// <summary>
    /// Mixes port, buzzer, alarm and output settings with two distances held as doubles, the only
    /// floating-point values in this file.
    /// </summary>
    public interface IPersonalDetectConfig : INotifySettings
    {
        int currentPort { get; set; }

        bool isNeedToLog { get; set; }

        bool smallSize { get; set; }

        bool buzzerActivation { get; set; }

        int alarm_seconds { get; set; }

        int output_number { get; set; }
        int inputNum { get; set; }
        int inputState { get; set; }

        BindingList<BLE_SensorItem> sensors { get; set; }
        
        double frontBackDistanceSensor { get; set; }
        double leftRightDistanceSensor { get; set; }
        
        int tag_hold_time { get; set; }

        void Clear();
    }

    public interface IPrinterConfig : INotifySettings
    {
        int serialInterface { get; set; }

        int printer { get; set; }

        bool isNeedToLog { get; set; }

        void Clear();
    }

    public interface IPressConfig : INotifySettings
    {
        int serialInterface { get; set; }

        bool isNeedToLog { get; set; }

        List<TKIADevices> devices { get; set; }

        void Clear();
    }


    /// <summary>
    /// Polls at intervalPoll like the fuel sensor settings, and addr and scaleFuel are plain
    /// integers with no range set here.
    /// </summary>
    public interface ILCSSettings : INotifySettings
    {
        int serialInterface { get; set; }

        int addr { get; set; }

        int scaleFuel { get; set; }
        

        int intervalPoll { get; set; }

        void Clear();
    }
}

/// <summary>
/// It is declared outside the BelroLix namespace, so its base interface is named in full.
/// </summary>
public interface IEthernetSettings : BelroLix.INotifySettings
{

    /// <summary>
    /// Addresses are strings with no format checks in the interface, and dhcp is a separate flag
    /// beside them.
    /// </summary>
    bool dhcp { get; set; }
    string ip { get; set; }

    string mask { get; set; }

    string gateway { get; set; }

    string dns { get; set; }

    void Clear();
}
