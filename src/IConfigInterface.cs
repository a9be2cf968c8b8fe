/*
 * Shared contracts for configuration modules, device transport, change notification and device
 * state updates, plus enums used across modules.
 */
using System;
using System.Windows.Forms;
using BelroLix.Chat;
using BelroLix.JSONObjects;
using System.ComponentModel;
using BelroLix.InputPrms;

namespace BelroLix
{   
    public delegate void DlgConfigChanged();
    public interface IConfigInterface
    {
        IConfigInterface Parrent { set; }
        TreeNode ModuleNodes(int version);
        UserControl GetUserControl(TreeNode node, DeviceConnection dev);
        String Descriptor { get; }
        Int32 Version { get; set; }
        CmdStruct[] TableCommands { get; }
        int CheckFields();
    }
    
    public interface IDeviceTransport
    {
        byte[] Read(int bytes, bool silent = false);
        int Write(byte[] buff);
        bool Open();
    }

    /// <summary>
    /// Settings objects implement this so that a change can be announced after a bulk update, as
    /// TirePressure does after filling its settings from JSON.
    /// </summary>
    public interface INotifySettings
    {
        void NotifyConfigChanged();

        event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Values count from 0 to 5, then calcFuelTank is set to 13 and the rest continue from there,
    /// so calcSuspData is 20.
    /// </summary>
    public enum CalcRecTypes
    {
        calcCoord,
        calcAnalog,
        calcELLS12,
        calcELLS34,
        calcELLS56,
        calcELLS78,
        calcFuelTank = 13,
        calcLCS_Weight,
        calcEventData,
        calcStopData,
        calcMoveData,
        calcTripData,
        calcFuelData,
        calcSuspData
    }

    /// <summary>
    /// Each member is a distinct bit, so sources combine with OR: Вход_цифр_1 plus iButton is 1 |
    /// 512 = 513.
    /// </summary>
    [Flags]
    public enum BitCameras
    {
        Вход_цифр_1 = 1,
        Вход_цифр_2 = 2,
        Вход_цифр_3 = 4,
        Вход_цифр_4 = 8,
        Вход_цифр_5 = 16,
        Вход_анал_1 = 32,
        Вход_анал_2 = 64,
        Вход_анал_3 = 128,
        Вход_анал_4 = 256,
        iButton = 512
    }

    /// <summary>
    /// Стандарт is 0, with no bits set; the others are single bits, so 1 | 2 gives 3.
    /// </summary>
    [Flags]
    public enum BitFlags
    {
        Стандарт = 0,
        Жирный = 1,
        Сжатый = 2,
        Темный = 4
    }

    public interface ILogger
    {
        void AddLog(string msg, int level = 0);
    }

    public interface IDeviceState
    {
        void UpdateState(DeviceState state);
    }

    /// <summary>
    /// TirePressure.OnGetConfiguration has this shape and supplies the bytes for its command.
    /// </summary>
    public delegate byte[] GetWriteData(CmdStruct cmd, string subcommand);

}

public enum ByteOrder
{
    le = 0,
    ge = 1
}
