/*
 * Stream choices with explicit values 0 to 4; default(RTXDataStream) is RTXAUTO.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public enum RTXDataStream
    {
        RTXAUTO = 0,

        RTXIP = 1,

        RTXEU = 2,

        RTXNA = 3,

        RTXAL = 4,
    }
}
