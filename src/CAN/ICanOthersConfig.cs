using System.ComponentModel;

namespace BelroLix.CAN
{
    /// <summary>
    /// Settings of the extra CAN parameters: the parameter list and its write period.
    /// </summary>
    public interface ICanOthersConfig : INotifySettings
    {
        BindingList<CAN_OtherItem> parametrs { get; set; }
        int write_period { get; set; }

        void Clear();
    }
}
