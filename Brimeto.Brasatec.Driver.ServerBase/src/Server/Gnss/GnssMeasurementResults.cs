/*
 * Holds one set of GNSS readings as a mutable class with no logic: position and its precisions,
 * dilution-of-precision values, satellite count, solution type, tilt angles with their precisions,
 * ground and Apc positions, velocity and RTK status. Nothing here checks ranges or keeps the
 * values consistent. As a reference type, every holder of an instance sees the same values.
 */
using System;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    internal class GnssMeasurementResults
    {
        public GPSUpdateFlags Available;
        public double CorrectionAge;
        public int Epochs;
        public double HPrecision;
        public Int16 InitNumber;
        public double Latitude;
        public double Longitude;
        public double Height;
        public Int16 NSats;
        public double PDOP;
        public double VDOP;
        public double HDOP;
        public double RMS;
        public GPSSolutionType SolutionType;
        public double GPSTime;
        public double VPrecision;
        public bool XFillRdy;
        public bool TiltCompensationActive;
        public double Pitch;
        public double Roll;
        public double Yaw;
        public double PitchPrecision;
        public double RollPrecision;
        public double YawPrecision;
        public double GroundLat;
        public double GroundLong;
        public double GroundHeight;
        public double GroundHPrecision;
        public double GroundVPrecision;
        public double ApcLat;
        public double ApcLong;
        public double ApcHeight;
        public double MagneticDirectionDisturbance;
        public double MagneticStrengthDisturbance;
        public double TiltTime;
        public bool VelocityDataActive;
        public double VelocityHeading;
        public double VelocityHorizontal;
        public double VelocityVertical;
        /// <summary>
        /// Unlike the fields above, these four are auto-properties, so they cannot be passed by ref
        /// or have their address taken.
        /// </summary>
        public GnssRTKStatus RtkStatus { get; set; }
        public double ItrfEpoch { get; set; }
        public int TectonicPlate { get; set; }
        public double GDOP { get; set; }
    }
}
