// Stand-in for the DryIoc container library: a root container with its registrations, and scopes
// opened from it that keep their own instances.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DryIoc
{
    public class Container : IContainer
    {
        private readonly Container root;
        private readonly object sync = new object();
        private readonly Dictionary<Type, Tuple<Type, IReuse>> registrations = new Dictionary<Type, Tuple<Type, IReuse>>();
        private readonly Dictionary<Type, object> used = new Dictionary<Type, object>();
        private readonly Dictionary<Type, object> scoped = new Dictionary<Type, object>();
        private bool disposed;

        public Container()
        {
        }

        private Container(Container root)
        {
            this.root = root;
        }

        private Container Root
        {
            get { return root ?? this; }
        }

        /// <summary>
        /// Registrations live in the root, so scopes see those made after they were opened. A
        /// second registration of a service throws, as two defaults would make it ambiguous.
        /// </summary>
        public void Register(Type serviceType, Type implementationType, IReuse reuse)
        {
            Container r = Root;
            lock (r.sync)
            {
                if (r.registrations.ContainsKey(serviceType))
                    throw new ContainerException("Service " + serviceType + " is already registered");
                r.registrations[serviceType] = Tuple.Create(implementationType, reuse);
            }
        }

        public bool IsRegistered(Type serviceType)
        {
            Container r = Root;
            lock (r.sync)
            {
                return r.registrations.ContainsKey(serviceType);
            }
        }

        public IResolverContext OpenScope()
        {
            return new Container(Root);
        }

        public void UseInstance(Type serviceType, object instance)
        {
            lock (sync)
            {
                used[serviceType] = instance;
            }
        }

        /// <summary>
        /// A used instance of this scope comes first, then one of the root, then the registration:
        /// scoped ones are made once per scope, transient ones every time, with their constructor
        /// arguments resolved from the same scope.
        /// </summary>
        public object Resolve(Type serviceType, IfUnresolved ifUnresolved)
        {
            object instance;
            lock (sync)
            {
                if (used.TryGetValue(serviceType, out instance))
                    return instance;
            }
            if (root != null)
            {
                lock (root.sync)
                {
                    if (root.used.TryGetValue(serviceType, out instance))
                        return instance;
                }
            }

            Tuple<Type, IReuse> registration;
            lock (Root.sync)
            {
                Root.registrations.TryGetValue(serviceType, out registration);
            }
            if (registration == null)
                throw new ContainerException("Unable to resolve " + serviceType + ": it is not registered");

            if (registration.Item2 == null)
                return Create(registration.Item1);

            if (root == null)
                throw new ContainerException("Unable to resolve scoped " + serviceType + " outside of a scope");

            lock (sync)
            {
                if (!scoped.TryGetValue(serviceType, out instance))
                {
                    instance = Create(registration.Item1);
                    scoped[serviceType] = instance;
                }
                return instance;
            }
        }

        private object Create(Type implementationType)
        {
            ConstructorInfo ctor = implementationType.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length).First();
            object[] args = ctor.GetParameters()
                .Select(p => p.ParameterType.IsAssignableFrom(typeof(IResolverContext)) ? this : Resolve(p.ParameterType, IfUnresolved.Throw))
                .ToArray();
            return ctor.Invoke(args);
        }

        /// <summary>
        /// Disposes what this scope made; a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            List<object> made;
            lock (sync)
            {
                if (disposed) return;
                disposed = true;
                made = scoped.Values.ToList();
                scoped.Clear();
                used.Clear();
            }
            foreach (var d in made.OfType<IDisposable>())
                d.Dispose();
        }
    }
}
