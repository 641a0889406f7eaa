/*
 * Uint variable indexes 0 to 15 in declaration order, so inserting or moving a member shifts all
 * later indexes.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum Variable : uint
    {
        PcsMounted = 0,
        SmsbhMounted,
        SmsbvMounted,
        Acc1Mounted,
        Acc2Mounted,
        HorFilterType,
        VertFilterType,
        HorCommutationAngleSet,
        HorCommutationAngle,
        VertCommutationAngleSet,
        VertCommutationAngle,
        HorMotorRotDir,
        VertMotorRotDir,
        SimulatedInterruptOn,
        HorRefAngle,
        VertRefAngle
    }
}
