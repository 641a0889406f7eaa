namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
  /// <summary>
  /// Members follow the dial order, from preparing the modem to being connected.
  /// </summary>
  public enum GSMModemDialStatus
  {
    Prepare,

    Init,

    CheckPin,

    CheckNetWork,

    Dialing,

    HangingUp,

    Connected,
    // Dial states the receiver reports.
    Unknown,
    Cts,
    Reading
  }
}
