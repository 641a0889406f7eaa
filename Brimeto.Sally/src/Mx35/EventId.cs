/*
 * Byte event IDs. The members from 33 to 35 run consecutively, FwUpdateFinished and FwUpdateStatus
 * are 1 and 2, and the rest are set explicitly.
 */
namespace Brimeto.Sally.Mx35
{
    public enum EventId : byte
    {
        UpgradeFirmwareFinished = 33,
        RunJtagFinished,
        EvRunJtagStatus,
        FwUpdateFinished = 1,
        FwUpdateStatus,
        FwUpdateStatusV2 = 39,
        FwUpdateFinishV2 = 6,
        CopyFwBankFinished = 5
    }
}
