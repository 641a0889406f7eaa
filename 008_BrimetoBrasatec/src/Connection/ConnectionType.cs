namespace Brimeto.Brasatec.Connection;

/// <summary>
/// External types use a communicator supplied by the app.
/// </summary>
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
    ExternalHaLow
}
