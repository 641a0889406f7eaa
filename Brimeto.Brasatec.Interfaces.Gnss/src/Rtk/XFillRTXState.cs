/*
 * States numbered 0 to 2; an unset value reads as NotReady.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public enum XFillRTXState
    {
        NotReady,

        Ready,

        Running
    }
}
