/*
 * Byte interface IDs in runs that start at explicit values: 1 to 5, 8, 11 to 12, 14 to 27, 32 to
 * 51, 96, 248 and 250 to 255. Numbers outside these runs have no member.
 */
namespace Brimeto.Sally.Sally
{
    public enum InterfaceId : byte
    {
        XnpInternal = 1,
        DeviceCommon,
        Pcs,
        Tilt,
        Tracker,
        DataTransfer = 8,
        Edm = 11,
        AngleTest,
        /// <summary>
        /// Jumps to 14 and skips 13; the run continues up to CameraS at 27.
        /// </summary>
        InstrumentManager = 14,
        PcsTest,
        FileTransfer,
        Deflection,
        DeflectionTest,
        Stm32,
        ServoTest,
        EdmTest,
        ServoFocus,
        Serial,
        OneWireManagement,
        Variables,
        DiagnosticManager,
        CameraS,
        /// <summary>
        /// Restarts at 32, and this run ends with CameraDeveloper at 51.
        /// </summary>
        CommonDiagnostics = 32,
        Bf52,
        TrackerTest,
        GenericFirmwareUpdate,
        PcsService,
        ImDebug,
        CoordTransform,
        CameraSTest,
        CtcPcaTest,
        DeflectionService,
        GenericDevice,
        TsmcTest,
        EdmService,
        TrackerService,
        Mx35Service,
        Mx35Test,
        InstrumentManagerService,
        Panorama,
        Mx35,
        CameraDeveloper,
        /// <summary>
        /// Battery is 96, and 52 to 95 have no member.
        /// </summary>
        Battery = 96,
        /// <summary>
        /// 248 stands alone; 249 has no member, and BurstTest starts the run from 250 to 255.
        /// </summary>
        SupervisorManagement = 248,
        BurstTest = 250,
        CmdMgr = 251,
        InstrumentConnect = 252,
        WirelessNetworking = 253,
        SupervisorDiagnostic = 254,
        /// <summary>
        /// Supervisor takes 255, the byte maximum, so no implicit member can follow it.
        /// </summary>
        Supervisor = 255
    }
}
