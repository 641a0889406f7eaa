/*
 * Byte axis selector where Horizontal is 1, Vertical 2 and Both 3.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum Position : byte
    {
        Horizontal = 1,
        Vertical,
        Both
    }
}
