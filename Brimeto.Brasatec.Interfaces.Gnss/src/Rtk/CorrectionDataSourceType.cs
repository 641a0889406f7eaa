/*
 * Correction data sources, from NTRIP (0) through Sbas (17), followed by aliases.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public enum CorrectionDataSourceType
    {
        NTRIP,
        SecureNTRIP,
        GSMInternal,
        GSM,
        RadioRover,
        RadioBase,
        BluetoothRover,
        BluetoothBase,
        RTXViaSatellite,
        NTRIPWithVRSPosition,
        DirectIP,
        DirectIPBase,
        BrimetoHub,
        RTXViaIP,
        AugmentationService,
        PPPService,
        ExternalCorrectionData,
        Sbas,
        // Names the driver uses; an alias names the member above with the same value.
        NtripViaGsmInternet = NTRIP,
        RtxNtripVariableCorrections = NTRIPWithVRSPosition,
        GsmInternalModem = GSMInternal,
        GsmExternalModem = GSM,
        RtxOverInternet = RTXViaSatellite
    }
}
