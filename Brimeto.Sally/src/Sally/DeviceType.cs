/*
 * Byte device type codes. Tilt starts a run from 17 to 22 and Ccb_Camera one from 23 to 26, so
 * together with InstrumentManager the codes fill 16 to 26.
 */
namespace Brimeto.Sally.Sally
{
    public enum DeviceType : byte
    {
        Pcs = 3,
        Edm = 5,
        InstrumentManager = 16,
        Ccb_Camera = 23,
        Plummet_Camera,
        ImDebugImpl,
        CoordTransformImpl,
        Tilt = 17,
        Deflection,
        DeflectionLoader,
        DiagnosticManager,
        Tracker,
        TrackerLoader,
        /// <summary>
        /// Supervisor takes 255, the byte maximum, so the member after it needs an explicit value,
        /// as Test has.
        /// </summary>
        Supervisor = 255,
        Test = 100
    }
}
