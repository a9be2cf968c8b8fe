namespace BelroLix.JSONObjects
{
    /// <summary>
    /// One entry of the state's CAN_scanned_ID list. Nothing reads its fields, so any object the
    /// device sends there is accepted and its keys are skipped.
    /// </summary>
    public class CanScannedData
    {
    }
}
