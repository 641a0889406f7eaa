/*
 * Nine radio protocols, valued 0 to 8 in declaration order; the first is the default.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    public enum RadioProtocolType
    {
        TrimTalk450S,
        TrimMark3,
        TrimMark2,
        TT450S_HW,
        Transparent,
        TransparentFST,
        Satel,
        TrimComm900,
        TrimComm300
    }
}
