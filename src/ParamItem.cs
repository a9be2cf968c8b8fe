namespace BelroLix
{
    /// <summary>
    /// One parameter of IParJson. Type_Param is the ID of its entry in ParNameTypes, or 200 + i
    /// for the i-th ModBus sensor.
    /// </summary>
    public class ParamItem
    {
        public int Type_Param { get; set; }
    }
}
