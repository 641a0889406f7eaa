using System;
using Brimeto.Brasatec.Driver.ServerBase;


namespace Brimeto.Brasatec.Driver.Focus30
{
    internal class DriverMetadata : IDriverInformation
    {
        /// <summary>
        /// The GUID is parsed from a fixed literal, so every call returns the same identifier for
        /// this driver.
        /// </summary>
        public Guid UniqueId { get { return Guid.Parse( "A36C578C-C47C-467b-89D8-606ED4E15F43" ); } }
        public string DisplayName { get { return "FOCUS 30"; } }
        public string Version { get { return this.GetType().Assembly.GetName().Version.ToString(); } }
        public string Copyright { get { return "(C) 2011, Brimeto Navigation Ltd."; } }
        public string LicenseName { get { return "SpectraPrecisionFOCUS30"; } }
    }
}
