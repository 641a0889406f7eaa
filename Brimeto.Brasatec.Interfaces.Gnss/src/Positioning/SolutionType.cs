namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Values are implicit, so inserting a member changes the numbers of the members after it.
    /// </summary>
    public enum SolutionType
    {
        Autonomous,
        RTKFloat,
        RTKFixed,
        HDRTK,
        Differential,
        RTX,
        XFill,
        SBAS,
        XFillRTX,
        RTXCode,
        // Names the driver uses; an alias names the member above with the same value.
        LocalDatumPosition,
        OmnistarVBSPosition,
        AutonomousPosition = Autonomous,
        SBASPosition = SBAS,
        SbasFix = SBAS,
        VripFloatPosition = RTKFloat,
        VripFixedPosition = RTKFixed
    }
}
