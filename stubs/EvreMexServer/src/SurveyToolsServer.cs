// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
namespace EvreMex
{
    /// <summary>
    /// The survey tools server. CarpoWrapper (016) creates it by its default type name
    /// "EvreMex.SurveyToolsServer, EvreMex.Server" (or the name in the EVREMEX_SERVER variable)
    /// and asks it for its DeviceManager.
    /// </summary>
    public class SurveyToolsServer : ISurveyToolsServer
    {
        private readonly SimulatedDeviceManager _deviceManager = new SimulatedDeviceManager();

        public DeviceManager GetDeviceManager()
        {
            return _deviceManager;
        }
    }
}
