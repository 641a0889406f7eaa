/*
 * Read-only view of an RTCM datum transformation message. It carries source and target names, keys
 * and counters, the valid area bounds, transformation values, ellipsoid axes and quality
 * indicators. Every member is get-only, so a consumer can read a received message but cannot
 * change it.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface IDatumRtcmParameters
    {
        int MessageNumber { get; }

        int SourceNameCounter { get; }

        string SourceName { get; }

        string SourceKey { get; }

        int TargetNameCounter { get; }

        string TargetName { get; }

        string TargetKey { get; }

        int SystemIDNumber { get; }

        int InvolvedTransformationMessages { get; }

        int PlateNumber { get; }

        /// <summary>
        /// These two enums default to their zero members, ApproxSevenparam and Geometric, not to
        /// DatumUnknown or UnknownGeoid.
        /// </summary>
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtcmDatumCalculationType ComputationIndicator { get; }

        Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtcmHeightIndicationType HeightIndicator { get; }

        double ValidAreaLatOrigin { get; }

        double ValidAreaLongOrigin { get; }

        double ValidAreaLatExtents { get; }

        double ValidAreaLongExtents { get; }

        double DX { get; }

        double DY { get; }

        double DZ { get; }

        double RX { get; }

        double RY { get; }

        double RZ { get; }

        double SF { get; }

        double MoloBadekasX { get; }

        double MoloBadekasY { get; }

        double MoloBadekasZ { get; }

        double SourceSemiMajorAxis { get; }

        double SourceSemiMinorAxis { get; }

        double TargetSemiMajorAxis { get; }

        double TargetSemiMinorAxis { get; }

        int Horz7PQualityIndicator { get; }

        int Vert7PQualityIndicator { get; }
    }
}
