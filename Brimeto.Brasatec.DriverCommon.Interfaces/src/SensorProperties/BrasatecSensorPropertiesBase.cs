using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties
{
    /// <summary>
    /// Base for sensor properties drivers; the driver lists the properties the sensor has, and a
    /// property is looked up by its interface type.
    /// </summary>
    public abstract class BrasatecSensorPropertiesBase : IBrasatecSensorProperties
    {
        #region Implementation of IBrasatecInterface

        public InterfaceType InterfaceType
        {
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.SensorProperties; }
        }

        #endregion

        /// <summary>
        /// Returns the first listed property of the given type, or null when the sensor has none.
        /// </summary>
        public virtual TSensorProperty GetProperty<TSensorProperty>() where TSensorProperty : ISensorProperty
        {
            return Properties.OfType<TSensorProperty>().FirstOrDefault();
        }

        protected abstract IEnumerable<ISensorProperty> Properties { get; }
    }
}
