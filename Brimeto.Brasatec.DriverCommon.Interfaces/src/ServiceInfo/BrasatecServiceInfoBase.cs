using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// Base for service info drivers; the driver lists the service values the instrument reports,
    /// and a value is looked up by its interface type.
    /// </summary>
    public abstract class BrasatecServiceInfoBase : IBrasatecServiceInfo
    {
        #region Implementation of IBrasatecInterface

        public InterfaceType InterfaceType
        {
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.ServiceInfo; }
        }

        #endregion

        /// <summary>
        /// Returns the first listed service value of the given type, or null when the instrument
        /// reports none.
        /// </summary>
        public virtual TServiceInfo GetServiceInfo<TServiceInfo>() where TServiceInfo : IServiceInfo
        {
            return ServiceInfos.OfType<TServiceInfo>().FirstOrDefault();
        }

        protected abstract IEnumerable<IServiceInfo> ServiceInfos { get; }
    }
}
