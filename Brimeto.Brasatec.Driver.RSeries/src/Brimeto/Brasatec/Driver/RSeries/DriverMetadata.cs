/*
 * Supplies the fixed identity and descriptive text the connection layer reads through
 * IDriverInformation. Every property builds its value anew on each read, and only the version is
 * found at run time.
 */
using System;
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.Driver.RSeries
{
    internal class DriverMetadata : IDriverInformation
    {
        public System.Guid UniqueId
        {
            get
            {
                return new Guid("C842F5F7-00A2-4ef6-A1DF-882CC5B773A4");
            }
        }

        public string DisplayName
        {
            get
            {
                return "Brimeto R-Series Driver";
            }
        }

        public string Version
        {
            get
            {
                // Reads the version of the assembly holding this class, so it follows each build
                // instead of being written into the code.
                return GetType().Assembly.GetName().Version.ToString();
            }
        }

        public string Copyright
        {
            get
            {
                return "(C) 2011, Brimeto Navigation Ltd.";
            }
        }

        public string LicenseName
        {
            get
            {
                return "BrimetoRSeries";
            }
        }
    }
}
