/*
 * Two results: success (0, so also the default value) and timeoutError (1).
 */
namespace BelroLix
{
    public enum TransferError
    {
        success,
        timeoutError
    }
}
