/*
 * Byte event IDs. FlashTestFinished follows FlashTestStatus as 4, and TraceTest is 32.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum EventId : byte
    {
        OneWireScanAndReadStatus = 2,
        OneWireScanAndReadComplete = 1,
        FlashTestStatus = 3,
        FlashTestFinished,
        TraceTest = 32
    }
}
