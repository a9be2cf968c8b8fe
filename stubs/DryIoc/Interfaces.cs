// Stand-in for the DryIoc container library: the interfaces and values the program uses.
using System;

namespace DryIoc
{
    public interface IResolver
    {
        object Resolve(Type serviceType, IfUnresolved ifUnresolved);
    }

    public interface IResolverContext : IResolver, IDisposable
    {
        void UseInstance(Type serviceType, object instance);
    }

    public interface IRegistrator
    {
        void Register(Type serviceType, Type implementationType, IReuse reuse);
        bool IsRegistered(Type serviceType);
    }

    public interface IContainer : IRegistrator, IResolverContext
    {
        IResolverContext OpenScope();
    }

    public interface IReuse
    {
    }

    /// <summary>
    /// Only Throw exists in this stub; DryIoc also has ReturnDefault and
    /// ReturnDefaultIfNotRegistered.
    /// </summary>
    public enum IfUnresolved
    {
        Throw
    }

    public enum FactoryType
    {
        Service
    }

    public class Factory
    {
    }

    public static class Reuse
    {
        private class ScopedReuse : IReuse
        {
        }

        /// <summary>One instance per scope.</summary>
        public static readonly IReuse Scoped = new ScopedReuse();
    }

    public class ContainerException : InvalidOperationException
    {
        public ContainerException(string message) : base(message)
        {
        }
    }
}
