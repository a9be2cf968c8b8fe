namespace BelroLix.InputPrms
{
    /// <summary>
    /// Input parameters of the device. _IConfigInterface.cs and CAN/TirePressure.cs import this
    /// namespace; no type of it is used there.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
