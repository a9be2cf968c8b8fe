// Stand-in for the DryIoc container library: registration helpers called by the program.
using System;

namespace DryIoc
{
    public static class Registrator
    {
        public static void Register<TService, TImplementation>(this IRegistrator registrator, IReuse reuse = null)
            where TImplementation : TService
        {
            registrator.Register(typeof(TService), typeof(TImplementation), reuse);
        }

        /// <summary>
        /// Ignores serviceKey, factoryType and condition, which DryIoc uses to filter
        /// registrations.
        /// </summary>
        public static bool IsRegistered<TService>(this IRegistrator registrator, object serviceKey = null,
            FactoryType factoryType = FactoryType.Service, Func<Factory, bool> condition = null)
        {
            return registrator.IsRegistered(typeof(TService));
        }
    }
}
