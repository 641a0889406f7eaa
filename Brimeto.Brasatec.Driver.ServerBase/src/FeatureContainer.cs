using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase
{
    /// <summary>
    /// Holds the features a server sensor can offer. Derived containers register each feature with
    /// an optional capability check; Initialize, called after the native connect, creates the
    /// features whose check passes, and Reset drops them again.
    /// </summary>
    internal abstract class FeatureContainer<TCarpoWrapper>
        where TCarpoWrapper : CarpoWrapper
    {
        private class Registration
        {
            public InterfaceType InterfaceType;
            public Type Interface;
            public Type Implementation;
            public Func<bool> IsSupported;
            public IBrasatecInterface Instance;
        }

        private readonly ServerSensorBase<TCarpoWrapper> _sensor;
        private readonly List<Registration> _registrations = new List<Registration>();

        protected FeatureContainer(ServerSensorBase<TCarpoWrapper> sensor)
        {
            _sensor = sensor;
        }

        /// <summary>
        /// Registers a feature that every connected device offers.
        /// </summary>
        protected void RegisterFeature<TInterface, TImplementation>(InterfaceType interfaceType)
            where TInterface : class, IBrasatecInterface
            where TImplementation : class, TInterface
        {
            RegisterFeature<TInterface, TImplementation>(interfaceType, () => true);
        }

        /// <summary>
        /// Registers a feature offered when isSupported returns true at Initialize. The
        /// implementation is created then, from its constructor taking the sensor.
        /// </summary>
        protected void RegisterFeature<TInterface, TImplementation>(InterfaceType interfaceType, Func<bool> isSupported)
            where TInterface : class, IBrasatecInterface
            where TImplementation : class, TInterface
        {
            _registrations.Add(new Registration
            {
                InterfaceType = interfaceType,
                Interface = typeof(TInterface),
                Implementation = typeof(TImplementation),
                IsSupported = isSupported,
            });
        }

        public virtual void RegisterScanning()
        {
        }

        public virtual void RegisterVision()
        {
        }

        public void Initialize()
        {
            foreach (Registration registration in _registrations)
            {
                registration.Instance = registration.IsSupported() ? CreateFeature(registration.Implementation) : null;
            }
        }

        public void Reset()
        {
            foreach (Registration registration in _registrations)
            {
                registration.Instance = null;
            }
        }

        /// <summary>
        /// Throws OperationNotSupportedException when the connected device does not offer the
        /// feature.
        /// </summary>
        public TBrasatecInterface GetInterface<TBrasatecInterface>()
            where TBrasatecInterface : class, IBrasatecInterface
        {
            return GetInterface<TBrasatecInterface>(false);
        }

        /// <summary>
        /// With nullIfNotSupported, a feature that is not offered gives null instead of the
        /// exception.
        /// </summary>
        public TBrasatecInterface GetInterface<TBrasatecInterface>(bool nullIfNotSupported)
            where TBrasatecInterface : class, IBrasatecInterface
        {
            Registration registration = Find<TBrasatecInterface>();
            TBrasatecInterface feature = registration == null ? null : (TBrasatecInterface)registration.Instance;
            if (feature == null && !nullIfNotSupported)
            {
                throw new OperationNotSupportedException(string.Format("Interface {0} is not supported.", typeof(TBrasatecInterface).Name));
            }

            return feature;
        }

        /// <summary>
        /// The feature must be registered, else InvalidOperationException is thrown; it is null
        /// when the connected device does not offer it.
        /// </summary>
        public TBrasatecInterface RequireInterface<TBrasatecInterface>()
            where TBrasatecInterface : class, IBrasatecInterface
        {
            Registration registration = Find<TBrasatecInterface>();
            if (registration == null)
            {
                throw new InvalidOperationException(string.Format("Interface {0} is not registered.", typeof(TBrasatecInterface).Name));
            }

            return (TBrasatecInterface)registration.Instance;
        }

        public IEnumerable<InterfaceType> ListSupportedInterfaceTypes()
        {
            return _registrations.Where(r => r.Instance != null).Select(r => r.InterfaceType).ToArray();
        }

        private Registration Find<TBrasatecInterface>()
        {
            return _registrations.FirstOrDefault(r => r.Interface == typeof(TBrasatecInterface));
        }

        private IBrasatecInterface CreateFeature(Type implementation)
        {
            try
            {
                return (IBrasatecInterface)Activator.CreateInstance(implementation, _sensor);
            }
            catch (TargetInvocationException ex)
            {
                // The constructor's own exception is passed on, so CarpoExceptions reach Connect.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }
}
