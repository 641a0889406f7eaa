/*
 * Uint pin indexes from Reset_Bar at 0 to LregErr_Bar at 26, all set by declaration order, so
 * inserting or moving a member shifts every later index.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum PwrCtrlPin : uint
    {
        Reset_Bar = 0,
        EnDigPwr,
        ClrOc_Bar,
        En5V0,
        EnAccPwr,
        Pdwn_Bar,
        EnSmsbV,
        EnSmsbH,
        FpgaClear,
        CfgDly_Bar,
        PcsRst_Bar,
        Done,
        EnMtrH,
        EnMtrV,
        EnMOutH,
        EnMOutV,
        EnTestSig,
        SelTestB,
        Awake,
        Ocur_Bar,
        En3V3a,
        JtagSel,
        JtagInt_Bar,
        AlBusy_Bar,
        IrqTemp_Bar,
        ConvSt_Bar,
        LregErr_Bar
    }
}
