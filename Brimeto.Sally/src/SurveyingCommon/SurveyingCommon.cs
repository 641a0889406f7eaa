/*
 * Two enums for target lock: a byte-wide lock status with four values and a 32-bit lock mode.
 */
namespace Brimeto.Sally.SurveyingCommon
{
    #region Enums

    public enum LockStatus : byte
    {
        Locked = 0,
        Off = 1,
        Unlocked = 2,
        TemporaryLost = 3,
    }

    public enum LockMode : uint
    {
        Off = 0x00,
        AutoLock = 0x01,
    }
    #endregion
}
