using System;
using System.Reflection;
using Brimeto.Brasatec.DriverCommon;


namespace Brimeto.Brasatec.Driver.Model5600
{
    /// <summary>
    /// Metadata for the Brimeto 5600 Instrument.
    /// </summary>
    public class DriverMetadata : IDriverInformation
    {
        /// <inheritdoc />
        public Guid UniqueId
        {
            // A new Guid is built on each read, but it always has the same value, so equality
            // checks stay stable.
            get { return new Guid("{A90FC1A3-0424-4d6a-8BB0-EEF12AE4A985}"); }
        }

        /// <inheritdoc />
        public string DisplayName
        {
            get { return "Brimeto 5600"; }
        }

        /// <inheritdoc />
        public string Version
        {
            // Reads the assembly version of the assembly that defines this type.
            get { return GetType().Assembly.GetName().Version.ToString(); }
        }

        /// <inheritdoc />
        public string Copyright
        {
            get { return "(C) 2011, Brimeto Navigation Ltd."; }
        }

        /// <inheritdoc />
        public string LicenseName
        {
            get { return "Brimeto5600"; }
        }
    }
}
