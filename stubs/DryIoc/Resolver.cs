// Stand-in for the DryIoc container library: resolving and scope helpers called by the program.
namespace DryIoc
{
    public static class Resolver
    {
        public static T Resolve<T>(this IResolver resolver, IfUnresolved ifUnresolved = IfUnresolved.Throw)
        {
            return (T)resolver.Resolve(typeof(T), ifUnresolved);
        }
    }

    public static class ResolverContext
    {
        public static void Use<T>(this IResolverContext context, T instance)
        {
            context.UseInstance(typeof(T), instance);
        }
    }
}
