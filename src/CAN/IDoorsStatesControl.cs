namespace BelroLix.CAN
{
    /// <summary>
    /// Settings of the door control (DOORS_CONTROL): the CAN interface the doors report on.
    /// </summary>
    public interface IDoorsStatesControl : INotifySettings
    {
        int doorInterface { get; set; }

        void Clear();
    }
}
