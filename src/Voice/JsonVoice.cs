using System.ComponentModel;
using BelroLix;
using BelroLix.SocketConf;

namespace VoiceCommunication
{
    /// <summary>
    /// Voice settings; NotifyConfigChanged raises "CallNumbers" among its property names.
    /// </summary>
    public class JsonVoice : NotifySettings, IJsonVoice
    {
        public BindingList<CallNumberItem> CallNumbers { get; set; } = new BindingList<CallNumberItem>();
    }
}
