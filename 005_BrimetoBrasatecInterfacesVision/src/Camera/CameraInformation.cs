namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    /// <summary>
    /// Plain ICameraInformation holding the display name it is given.
    /// </summary>
    public class CameraInformation : ICameraInformation
    {
        public CameraInformation(string displayName)
        {
            DisplayName = displayName;
        }

        public string DisplayName { get; private set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
