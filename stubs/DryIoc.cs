// Stand-in for the DryIoc container library, which no package registry serves here. It holds only
// the members that this repository calls, written from those calls: keyed registration of
// delegate factories, singleton and transient reuse, open generics through a reflection factory,
// IEnumerable<Lazy<T>> of every registration of T, and a throw or default when nothing is found.
namespace DryIoc
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public enum IfUnresolved
    {
        Throw,
        ReturnDefault,
    }

    public delegate object FactoryDelegate(IResolverContext r);

    public interface IReuse
    {
    }

    public static class Reuse
    {
        public static readonly IReuse Singleton = new ReuseKind();

        public static readonly IReuse Transient = new ReuseKind();

        private sealed class ReuseKind : IReuse
        {
        }
    }

    public abstract class Factory
    {
        protected Factory(IReuse reuse)
        {
            this.Reuse = reuse;
        }

        public IReuse Reuse { get; }

        internal abstract object Create(Container container, Type serviceType);
    }

    public sealed class DelegateFactory : Factory
    {
        private readonly FactoryDelegate factoryDelegate;

        private DelegateFactory(FactoryDelegate factoryDelegate, IReuse reuse)
            : base(reuse)
        {
            this.factoryDelegate = factoryDelegate;
        }

        public static DelegateFactory Of(FactoryDelegate factoryDelegate, IReuse reuse)
        {
            return new DelegateFactory(factoryDelegate, reuse);
        }

        internal override object Create(Container container, Type serviceType)
        {
            return this.factoryDelegate(container);
        }
    }

    /// <summary>
    /// Creates the implementation type through its longest public constructor, resolving each
    /// parameter. An open generic implementation is closed with the requested service's type
    /// arguments.
    /// </summary>
    public sealed class ReflectionFactory : Factory
    {
        private readonly Type implementationType;

        public ReflectionFactory(Type implementationType, IReuse reuse)
            : base(reuse)
        {
            this.implementationType = implementationType;
        }

        internal override object Create(Container container, Type serviceType)
        {
            var type = this.implementationType.IsGenericTypeDefinition
                ? this.implementationType.MakeGenericType(serviceType.GetGenericArguments())
                : this.implementationType;
            // Picks the public constructor with the most parameters, where DryIoc throws when a
            // type has more than one public constructor and no selector is given.
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var arguments = constructor.GetParameters()
                .Select(p => container.Resolve(p.ParameterType, null, IfUnresolved.Throw))
                .ToArray();
            return constructor.Invoke(arguments);
        }
    }

    public interface IRegistrator
    {
        void Register(Type serviceType, Factory factory, object serviceKey = null);
    }

    public interface IResolverContext
    {
        T Resolve<T>(IfUnresolved ifUnresolved = IfUnresolved.Throw);

        T Resolve<T>(object serviceKey, IfUnresolved ifUnresolved = IfUnresolved.Throw);
    }

    /// <summary>
    /// Not IDisposable, unlike DryIoc's Container, whose disposal disposes the disposable
    /// singletons it created.
    /// </summary>
    public sealed class Container : IRegistrator, IResolverContext
    {
        private readonly object sync = new object();
        private readonly List<Registration> registrations = new List<Registration>();
        private readonly Dictionary<(Factory, Type), object> singletons = new Dictionary<(Factory, Type), object>();

        public void Register(Type serviceType, Factory factory, object serviceKey = null)
        {
            lock (this.sync)
            {
                this.registrations.Add(new Registration(serviceType, serviceKey, factory));
            }
        }

        public T Resolve<T>(IfUnresolved ifUnresolved = IfUnresolved.Throw)
        {
            return (T)this.Resolve(typeof(T), null, ifUnresolved);
        }

        public T Resolve<T>(object serviceKey, IfUnresolved ifUnresolved = IfUnresolved.Throw)
        {
            return (T)this.Resolve(typeof(T), serviceKey, ifUnresolved);
        }

        internal object Resolve(Type serviceType, object serviceKey, IfUnresolved ifUnresolved)
        {
            // Only an unkeyed IEnumerable<Lazy<T>> is built here; DryIoc also supplies Lazy<T>,
            // Func<T>, IEnumerable<T> and arrays for any registered T.
            if (serviceKey == null && IsEnumerableOfLazy(serviceType, out var itemType))
            {
                return this.ResolveAllLazy(itemType);
            }

            Registration registration;
            lock (this.sync)
            {
                registration = this.Find(serviceType, serviceKey);
            }

            if (registration == null)
            {
                if (ifUnresolved == IfUnresolved.ReturnDefault)
                {
                    return serviceType.IsValueType ? Activator.CreateInstance(serviceType) : null;
                }

                throw new InvalidOperationException(
                    "Unable to resolve " + serviceType + (serviceKey == null ? string.Empty : " with service key \"" + serviceKey + "\"") + ": nothing is registered for it.");
            }

            return this.Create(registration.Factory, serviceType);
        }

        private static bool IsEnumerableOfLazy(Type type, out Type itemType)
        {
            itemType = null;
            if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(IEnumerable<>))
            {
                return false;
            }

            var lazyType = type.GetGenericArguments()[0];
            if (!lazyType.IsGenericType || lazyType.GetGenericTypeDefinition() != typeof(Lazy<>))
            {
                return false;
            }

            itemType = lazyType.GetGenericArguments()[0];
            return true;
        }

        private object ResolveAllLazy(Type itemType)
        {
            List<Registration> matches;
            lock (this.sync)
            {
                matches = this.registrations.Where(r => r.ServiceType == itemType).ToList();
            }

            var lazyType = typeof(Lazy<>).MakeGenericType(itemType);
            var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(lazyType));
            var makeLazy = typeof(Container)
                .GetMethod(nameof(this.MakeLazy), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .MakeGenericMethod(itemType);
            foreach (var match in matches)
            {
                list.Add(makeLazy.Invoke(this, new object[] { match.Factory }));
            }

            return list;
        }

        private Lazy<T> MakeLazy<T>(Factory factory)
        {
            return new Lazy<T>(() => (T)this.Create(factory, typeof(T)));
        }

        private Registration Find(Type serviceType, object serviceKey)
        {
            // The last matching registration wins, where DryIoc refuses a second registration with
            // the same key and throws when an unkeyed resolve finds several default registrations.
            var found = this.registrations.LastOrDefault(r => r.ServiceType == serviceType && Equals(r.ServiceKey, serviceKey));
            if (found == null && serviceType.IsGenericType && !serviceType.IsGenericTypeDefinition)
            {
                var definition = serviceType.GetGenericTypeDefinition();
                found = this.registrations.LastOrDefault(r => r.ServiceType == definition && Equals(r.ServiceKey, serviceKey));
            }

            return found;
        }

        private object Create(Factory factory, Type serviceType)
        {
            if (factory.Reuse != Reuse.Singleton)
            {
                return factory.Create(this, serviceType);
            }

            // Singletons are kept per factory, so one factory registered for several service types
            // gives one instance; an open-generic factory keeps one instance per closed type.
            var key = (factory, factory is ReflectionFactory ? serviceType : null);
            lock (this.sync)
            {
                if (!this.singletons.TryGetValue(key, out var instance))
                {
                    instance = factory.Create(this, serviceType);
                    this.singletons[key] = instance;
                }

                return instance;
            }
        }

        private sealed class Registration
        {
            public Registration(Type serviceType, object serviceKey, Factory factory)
            {
                this.ServiceType = serviceType;
                this.ServiceKey = serviceKey;
                this.Factory = factory;
            }

            public Type ServiceType { get; }

            public object ServiceKey { get; }

            public Factory Factory { get; }
        }
    }
}
