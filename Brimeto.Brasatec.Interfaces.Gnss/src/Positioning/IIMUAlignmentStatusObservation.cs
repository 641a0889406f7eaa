/*
 * Observation that reports a status from IMUAlignmentStatus.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    public interface IIMUAlignmentStatusObservation : IObservation
    {
        IMUAlignmentStatus AlignmentStatus { get; }
    }
}
