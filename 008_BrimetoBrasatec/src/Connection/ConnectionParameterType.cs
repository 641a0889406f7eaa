namespace Brimeto.Brasatec.Connection;

/// <summary>
/// Selects which parameter object CreateConnectionParameter builds.
/// </summary>
public enum ConnectionParameterType
{
    SerialNumber,
    Pin,
    Puk,
    DiagnosticSettings,
    RadioCommonSettings,
    SerialSettings,
    IPSettings,
    WifiSettings,
    BluetoothSocketSettings,
    USBSettings,
    AndroidServiceSettings,
    HaLowSettings,
    RadioBase,
    Socket
}
