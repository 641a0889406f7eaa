/*
 * Read-only view of an RTCM grid residual message: grid origin and spacing, mean offsets, and
 * per-node offset sequences for latitude, longitude and altitude, with interpolation and quality
 * indicators.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System.Collections.Generic;

    public interface IDatumRtcmGridResiduals
    {
        int MessageNumber { get; }

        int SystemIDNumber { get; }

        int HorizontalShiftIndicator { get; }

        int VerticalShiftIndicator { get; }

        double GridAreaLatOrigin { get; }

        double GridAreaLongOrigin { get; }

        double GridAreaLatSpacing { get; }

        double GridAreaLongSpacing { get; }

        double MeanLatOffset { get; }

        double MeanLongOffset { get; }

        double MeanAltOffset { get; }

        /// <summary>
        /// The offset sequences expose no count or index; copy them with ToList before indexing
        /// them or enumerating them more than once.
        /// </summary>
        IEnumerable<double> LatOffsets { get; }

        IEnumerable<double> LongOffsets { get; }

        IEnumerable<double> AltOffsets { get; }

        int HorizontalInterpolationMethod { get; }

        int VerticalInterpolationMethod { get; }

        int HorizontalGridQualityIndicator { get; }

        int VerticalGridQualityIndicator { get; }

        int ModifiedJulianDate { get; }
    }
}
