/*
 * On/off state stored as uint, where On is 1 and Off is 2, not 0.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum State : uint
    {
        On = 1,
        Off
    }
}
