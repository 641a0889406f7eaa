/*
 * Byte test event IDs numbered 1 to 3 in declaration order.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum EventId : byte
    {
        PowerUpFinished = 1,
        VerifyFpgaInt,
        TestWeimContinouslyResult
    }
}
