// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Collections.Generic;

namespace EvreMex
{
    /// <summary>
    /// The satellites above the simulated GNSS receiver: a fixed set whose azimuths turn slowly
    /// with time, and the dilutions of precision of the ones in use.
    /// </summary>
    internal static class Sky
    {
        // System, number, azimuth (degrees) at the start of the hour, elevation (degrees), C/N0 L1 (dB-Hz).
        private static readonly object[][] Satellites =
        {
            new object[] { SatelliteSystem.SS_GPS, 2, 40.0, 62.0, 48.0 },
            new object[] { SatelliteSystem.SS_GPS, 5, 135.0, 35.0, 45.0 },
            new object[] { SatelliteSystem.SS_GPS, 12, 210.0, 21.0, 41.0 },
            new object[] { SatelliteSystem.SS_GPS, 15, 300.0, 48.0, 46.0 },
            new object[] { SatelliteSystem.SS_GPS, 25, 355.0, 8.0, 33.0 },
            new object[] { SatelliteSystem.SS_GPS, 29, 95.0, 77.0, 50.0 },
            new object[] { SatelliteSystem.SS_GLONASS, 3, 180.0, 55.0, 46.0 },
            new object[] { SatelliteSystem.SS_GLONASS, 13, 260.0, 14.0, 38.0 },
            new object[] { SatelliteSystem.SS_GALILEO, 7, 20.0, 30.0, 44.0 },
            new object[] { SatelliteSystem.SS_GALILEO, 19, 240.0, 66.0, 49.0 },
            new object[] { SatelliteSystem.SS_BEIDOU, 23, 120.0, 5.0, 31.0 },
            new object[] { SatelliteSystem.SS_BEIDOU, 37, 330.0, 40.0, 45.0 },
            new object[] { SatelliteSystem.SS_QZSS, 194, 150.0, 12.0, 35.0 },
            new object[] { SatelliteSystem.SS_SBAS, 136, 170.0, 32.0, 42.0 },
        };

        public static GPSSatelliteDetail[] Now(Func<GPSSatelliteDetail, bool> inUse)
        {
            double turn = DateTime.UtcNow.TimeOfDay.TotalMinutes % 60 * 0.5;
            var details = new List<GPSSatelliteDetail>();
            foreach (object[] s in Satellites)
            {
                double snr = (double)s[4];
                var detail = new GPSSatelliteDetail
                {
                    SVSystem = (SatelliteSystem)s[0],
                    SVNumber = (int)s[1],
                    Azimuth = ((double)s[2] + turn) % 360.0,
                    Elevation = (double)s[3],
                    SNR1 = snr,
                    SNR2 = snr - 6,
                    SNR2C = snr - 4,
                    SNR5 = snr - 2,
                };
                detail.InUse = inUse(detail) ? SatelliteUsage.SV_USAGE_USED : SatelliteUsage.SV_USAGE_UNAVAILABLE;
                details.Add(detail);
            }

            return details.ToArray();
        }

        /// <summary>
        /// How many of details are in use.
        /// </summary>
        public static int CountInUse(GPSSatelliteDetail[] details)
        {
            int used = 0;
            foreach (GPSSatelliteDetail d in details)
            {
                if (d.InUse == SatelliteUsage.SV_USAGE_USED)
                {
                    used++;
                }
            }

            return used;
        }

        /// <summary>
        /// GDOP, PDOP, HDOP and VDOP of the satellites in use (one clock per fix); false with
        /// fewer than four.
        /// </summary>
        public static bool Dops(GPSSatelliteDetail[] details, out double gdop, out double pdop, out double hdop, out double vdop)
        {
            var n = new double[4, 4];
            int used = 0;
            foreach (GPSSatelliteDetail d in details)
            {
                if (d.InUse != SatelliteUsage.SV_USAGE_USED)
                {
                    continue;
                }

                double az = d.Azimuth * Math.PI / 180, el = d.Elevation * Math.PI / 180;
                double[] row = { Math.Cos(el) * Math.Sin(az), Math.Cos(el) * Math.Cos(az), Math.Sin(el), 1.0 };
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        n[i, j] += row[i] * row[j];
                    }
                }

                used++;
            }

            gdop = pdop = hdop = vdop = double.NaN;
            double[,] q;
            if (used < 4 || !Invert(n, out q))
            {
                return false;
            }

            hdop = Math.Sqrt(q[0, 0] + q[1, 1]);
            vdop = Math.Sqrt(q[2, 2]);
            pdop = Math.Sqrt(q[0, 0] + q[1, 1] + q[2, 2]);
            gdop = Math.Sqrt(q[0, 0] + q[1, 1] + q[2, 2] + q[3, 3]);
            return true;
        }

        private static bool Invert(double[,] a, out double[,] inverse)
        {
            int size = a.GetLength(0);
            var m = new double[size, 2 * size];
            for (int i = 0; i < size; i++)
            {
                for (int j = 0; j < size; j++)
                {
                    m[i, j] = a[i, j];
                }

                m[i, size + i] = 1.0;
            }

            inverse = null;
            for (int col = 0; col < size; col++)
            {
                int pivot = col;
                for (int r = col + 1; r < size; r++)
                {
                    if (Math.Abs(m[r, col]) > Math.Abs(m[pivot, col]))
                    {
                        pivot = r;
                    }
                }

                if (Math.Abs(m[pivot, col]) < 1e-12)
                {
                    return false;
                }

                for (int k = 0; k < 2 * size; k++)
                {
                    double t = m[col, k];
                    m[col, k] = m[pivot, k];
                    m[pivot, k] = t;
                }

                double p = m[col, col];
                for (int k = 0; k < 2 * size; k++)
                {
                    m[col, k] /= p;
                }

                for (int r = 0; r < size; r++)
                {
                    if (r == col)
                    {
                        continue;
                    }

                    double f = m[r, col];
                    for (int k = 0; k < 2 * size; k++)
                    {
                        m[r, k] -= f * m[col, k];
                    }
                }
            }

            inverse = new double[size, size];
            for (int i = 0; i < size; i++)
            {
                for (int j = 0; j < size; j++)
                {
                    inverse[i, j] = m[i, size + j];
                }
            }

            return true;
        }
    }
}
