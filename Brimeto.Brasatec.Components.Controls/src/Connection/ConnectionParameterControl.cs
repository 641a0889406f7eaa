using System;
using System.Windows.Forms;
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.Components.Controls.Connection
{
    /// <summary>
    /// Base panel for one connection parameter of a sensor. Subclasses turn their fields into a
    /// parameter created by the sensor, and fill their fields from a given parameter.
    /// </summary>
    public abstract class ConnectionParameterControl : UserControl
    {
        /// <summary>
        /// Only for the WinForms Designer; Sensor stays null.
        /// </summary>
        protected ConnectionParameterControl()
        {
        }

        protected ConnectionParameterControl(ISensor sensor)
        {
            Sensor = sensor;
        }

        /// <summary>
        /// The sensor that creates the parameters.
        /// </summary>
        protected ISensor Sensor { get; private set; }

        /// <summary>
        /// Reading builds the parameter from the fields, or null when there is nothing to give.
        /// Setting fills the fields from a parameter of the panel's kind.
        /// </summary>
        public abstract IConnectionParameter ConnectionParameter { get; set; }

        /// <summary>
        /// Clamps value into minimum..maximum.
        /// </summary>
        protected static int GetValueInRange(int value, int minimum, int maximum)
        {
            return Math.Min(Math.Max(value, minimum), maximum);
        }
    }
}
