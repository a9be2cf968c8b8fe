namespace BelroLix
{
    /// <summary>
    /// One page of the parameter list in IParJson.PageName.
    /// </summary>
    public class PageNameItem
    {
    }
}
