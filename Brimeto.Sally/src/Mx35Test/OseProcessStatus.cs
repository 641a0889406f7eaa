/*
 * Uint process status codes: Running, Receiving and Delayed are 0 to 2, and the others are the
 * single bits 4, 8 and 16.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum OseProcessStatus : uint
    {
        Running = 0,
        Receiving,
        Delayed,
        Semaphore = 4,
        FastSemaphore = 8,
        Remote = 16
    }
}
