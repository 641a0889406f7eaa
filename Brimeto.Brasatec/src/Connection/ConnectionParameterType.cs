/*
 * Kinds of connection parameter a sensor can list, create or accept; each parameter object reports
 * one of these through its Type.
 */
namespace Brimeto.Brasatec.Connection;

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
    RadioSingle,
    Bluetooth,
    BluetoothRadio,
    DeviceSerialServer,
    SETTOPM1,

    // Names the drivers and controls use for the members above.
    Serial = SerialSettings,
    /// <summary>
    /// Aliases share the value of their target, so they compare equal to it and a switch cannot use
    /// both as case labels.
    /// </summary>
    IP = IPSettings,
    Ip = IPSettings,
    BluetoothSocket = BluetoothSocketSettings,
    Bluetooth2 = BluetoothSocketSettings,
    LocalBluetooth = Bluetooth,
    Radio = RadioSingle,
    Socket = RadioSingle,
    SetTopM1 = SETTOPM1,
    SimpleDevice = SerialNumber
}
