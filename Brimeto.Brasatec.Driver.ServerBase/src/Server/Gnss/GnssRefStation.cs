/*
 * Holds one reference station as mutable fields with no logic: name, code, Int16 ID, latitude,
 * longitude, height, antenna height and antenna ID.
 */
using System;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    /// <summary>
    /// Server for Gnss RefStation
    /// </summary>
    internal class GnssRefStation
    {
        public double BaseAntennaHeight;
        public double Latitude;
        public double Longitude;
        public double Height;
        public string BaseName;
        public Int16 RefStationID;
        public string BaseCode;
        public int BaseAntennaID;
    }
}
