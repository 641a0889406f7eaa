namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
  /// <summary>
  /// Values are implicit, so inserting a member renumbers every member after it.
  /// </summary>
  public enum CorrectionDataFormat
  {
    RTCM21,
    RTCM22,
    RTCM23,
    RTCM30,
    RTCM32,
    RTCMVRS,
    RTCMFKP,
    CMR,
    CMRPLUS,
    CMRX,
    CMRVRS,
    CMRXVRS,
    ATOM_STANDARD,
    ATOM_COMPACT,
    ATOM_SCOMPACT,
    RTCM31,
    // Names the driver uses; an alias names the member above with the same value.
    RtcmDgps,
    CmrOems,
    CmrSmartAnt,
    Rtcm21 = RTCM21,
    Rtcm22 = RTCM22,
    Rtcm23 = RTCM23,
    Rtcm30 = RTCM30,
    Cmr = CMR,
    CmrPlus = CMRPLUS,
    Cmrx = CMRX
  }
}
