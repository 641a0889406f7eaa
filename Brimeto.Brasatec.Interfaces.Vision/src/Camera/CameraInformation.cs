namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    /// <summary>
    /// Plain ICameraInformation holding the display name it is given.
    /// </summary>
    public class CameraInformation : ICameraInformation
    {
        /// <summary>
        /// The instrument's camera when it has no other name to give.
        /// </summary>
        public static readonly CameraInformation Default = new CameraInformation("Default");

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
