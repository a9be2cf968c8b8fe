/*
 * Stages of a connected device; ConfigServer marks a network device stInitialize while it queries
 * it.
 */
namespace BelroLix
{
    public enum AGUsbState
    {
        stNew,
        stInitialize,
        stRemoved
    }
}
