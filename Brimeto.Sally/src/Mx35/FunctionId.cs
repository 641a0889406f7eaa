/*
 * Byte function IDs. A member without a value takes the previous value plus one, so RunJtag is 43,
 * QueryJtag is 16 and CopyFwBank is 49.
 */
namespace Brimeto.Sally.Mx35
{
    public enum FunctionId : byte
    {
        ReadFunctionList = 101,
        FirmwareBankInfo = 24,
        GetLinkTime = 42,
        RunJtag,
        FwUpdate = 15,
        QueryJtag,
        FwUpdateSubController = 39,
        FirmwareFiles = 44,
        QuerySubController = 45,
        SetFwBankStatus = 48,
        CopyFwBank,
        GetActiveBank = 1
    }
}
