/*
 * Holds a station setup record as plain settable properties, with no logic or validation. It
 * covers software identification and version numbers, station and reference names with X, Y and Z
 * coordinates, angles, instrument height, horizontal distance, scale factor, date and time strings
 * and an integer Flags value.
 */
using System;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation
{
    class TSStationingDetails
    {
        public sbyte SWID { get; set; }
        /// <summary>
        /// The version fields are sbyte, ranging from -128 to 127, while BuildNumber is Int16,
        /// ranging from -32768 to 32767.
        /// </summary>
        public sbyte MajorVersion { get; set; }
        public sbyte MinorVersion { get; set; }
        public Int16 BuildNumber { get; set; }
        /// <summary>
        /// Date, StationDate and StationTime are kept as strings, and nothing here parses or checks
        /// their format.
        /// </summary>
        public string Date { get; set; }
        public string SW { get; set; }
        public string StationName { get; set; }
        public double StationXCoord { get; set; }
        public double StationYCoord { get; set; }
        public double StationZCoord { get; set; }
        public string ReferenceName { get; set; }
        public double ReferenceXCoord { get; set; }
        public double ReferenceYCoord { get; set; }
        public double ReferenceZCoord { get; set; }
        public double AngleToReference { get; set; }
        public double PresetAngle { get; set; }
        public double InstrumentHeight { get; set; }
        public double HorzDistance { get; set; }
        public double ScaleFactor { get; set; }
        public string StationDate { get; set; }
        public string StationTime { get; set; }
        public int Flags { get; set; }
    }
}
