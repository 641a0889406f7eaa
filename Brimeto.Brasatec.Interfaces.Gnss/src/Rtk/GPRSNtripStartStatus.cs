/*
 * Stages of starting a correction connection: Prepare (0) to RTXViaSatelliteRunning (15), then
 * receiver-reported stages 16 to 27.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
  public enum GPRSNtripStartStatus
  {
    /// <summary>
    /// Prepare is 0 and the default, not Unknown (16).
    /// </summary>
    Prepare,

    CheckPPP,

    InitPPP,

    CheckPin,

    StartPPP,

    PPPRunning,

    InitNTRIP,

    StartNTRIP,

    WaitCorrectiondata,

    NTRIPRunning,

    GetSourceTable,

    GetSourceTableCount,

    StartRTXViaIP,

    RTXViaIPRunning,

    StartRTXViaSatellite,

    RTXViaSatelliteRunning,
    // Start stages the receiver reports.
    Unknown,
    Started,
    NoService,
    ReceivingGsmRegStatus,
    ReceivingGprsRegStatus,
    ReceivingCgactStatus,
    SettingChannelProfile,
    QueryingIpAddress,
    ConnectingToServer,
    ConnectingTamCredentials,
    ConnectingToMountPoint,
    Connected
  }
}
