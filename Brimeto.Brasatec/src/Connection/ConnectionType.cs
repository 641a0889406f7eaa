/*
 * Transport kinds a sensor can connect over, chosen in ConnectionSettings and listed by
 * ISensor.ListSupportedConnectionTypes. The aliases below reuse existing values and add no
 * transports.
 */
namespace Brimeto.Brasatec.Connection;

public enum ConnectionType
{
    Usb,
    Internal,
    BluetoothSocket,
    Serial,
    SerialViaIP,
    RadioSingle,
    RadioBase,
    BluetoothRadio,
    BluetoothRadioBase,
    IP,
    ExternalBluetooth,
    ExternalIP,
    DeviceSerialServer,
    WiFi,
    ExternalWifi,
    AndroidService,
    ExternalUsb,
    ExternalBluetoothRadio,
    ExternalOnboardSerial,
    ExternalEMPower,
    ExternalSerial,
    ExternalRadioSingle,
    EMPower,
    HaLow,
    ExternalHaLow,
    Bluetooth,
    SETTOPM1,

    // Names the drivers and the connector use for the members above.
    Local = Usb,
    /// <summary>
    /// Local, Device and DirectConnect all equal Usb, so IsSupported cannot tell them apart, and
    /// turning the value back into text may yield any name that shares it.
    /// </summary>
    Device = Usb,
    DirectConnect = Usb,
    DeviceRS232 = Serial,
    BluetoothSerial = Bluetooth,
    Bluetooth2 = BluetoothSocket,
    BluetoothSockets = BluetoothSocket,
    ManagedBluetooth = BluetoothSocket,
    WirelessSocketClient = BluetoothSocket,
    Radio = RadioSingle,
    RadioSingleScale = RadioSingle,
    Uhf = RadioBase,
    BluetoothRadioUnit = BluetoothRadio,
    Vision = DeviceSerialServer,
    TCPIP = IP,
    SetTopBox = SETTOPM1
}
