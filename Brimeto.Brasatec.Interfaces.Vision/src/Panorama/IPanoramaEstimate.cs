using Brimeto.Brasatec.Interfaces.Utilities.Time;

namespace Brimeto.Brasatec.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Progress of a panorama: images taken, images planned, percent done and the time estimate.
    /// </summary>
    public interface IPanoramaEstimate
    {
        int ImagesCompleted { get; }
        int ImagesTotal { get; }
        int Progress { get; }
        ITimeEstimate TimeEstimate { get; }
    }
}
