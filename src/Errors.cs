/*
 * Defines an error-code enumeration whose only member, NO_ERROR, is 1.
 */
namespace BelroLix
{
    public enum Errors
    {
        /// <summary>
        /// Set to 1, so default(Errors), which is 0, matches no named member.
        /// </summary>
        NO_ERROR = 1
    }
}
