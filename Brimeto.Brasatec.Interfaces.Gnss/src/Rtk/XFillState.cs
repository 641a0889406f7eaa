/*
 * Same three states and numbering as XFillRTXState, but a separate type, so converting between
 * them needs a cast.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public enum XFillState
    {
        NotReady,

        Ready,

        Running
    }
}
