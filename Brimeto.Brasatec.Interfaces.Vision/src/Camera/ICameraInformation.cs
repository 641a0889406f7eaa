/*
 * Describes an available camera to callers by a display name only.
 */
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Video;

namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    public interface ICameraInformation
    {
        string DisplayName { get; }
    }
}
