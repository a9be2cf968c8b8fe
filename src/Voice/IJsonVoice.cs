using System.ComponentModel;

namespace BelroLix.SocketConf
{
    /// <summary>
    /// Voice settings shared through DI. The report events page lists CallNumbers as its phone
    /// numbers and rebuilds that list when "CallNumbers" changes.
    /// </summary>
    public interface IJsonVoice : INotifySettings
    {
        BindingList<CallNumberItem> CallNumbers { get; set; }
    }
}
