namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Physical or logical path the correction data takes.
    /// </summary>
    public enum LinkParameterType
    {
        InternalInternet,

        ControllerInternet,

        InternalModem,

        BluetoothModem,

        InternalRadio,

        InternalBluetooth,

        ExternalRadio,

        RTXSatellite,

        Satellite,

        ExternalCorrectionData,

        ControllerRadio,

        ControllerModem,
        // Names the driver uses; an alias names the member above with the same value.
        ServiceRtx = RTXSatellite,
        ServiceSbas = Satellite
    }
}
