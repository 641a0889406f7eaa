/*
 * Speed levels stored as uint, from Low at 1 to High at 3, with no member for 0.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum Speed : uint
    {
        Low = 1,
        Medium,
        High
    }
}
