/*
 * Uint axis selector from None at 0 to BothAxes at 3; BothAxes equals HorAxis OR VertAxis in
 * value.
 */
namespace Brimeto.Sally.Pcs
{
    public enum ServoAxis : uint
    {
        None = 0,
        HorAxis,
        VertAxis,
        BothAxes
    }
}
