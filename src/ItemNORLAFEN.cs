namespace BelroLix
{
    /// <summary>
    /// One card reader of IJsonNORLAFEN.cardReaders. Nothing reads its fields yet.
    /// </summary>
    public class ItemNORLAFEN
    {
    }
}
