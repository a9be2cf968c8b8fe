// Namespace of the helper classes. ScaleEditor.cs names it in a using directive; none of its
// members is used in this build, so the namespace is declared here without types.
namespace BelroLix.utils
{
}
