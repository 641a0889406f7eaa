/*
 * Epoch kinds numbered 0 to 2; an unset value reads as Reference.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public enum ReferenceFrameEpoch
    {
        Reference,

        Current,

        UserInput,
    }
}
