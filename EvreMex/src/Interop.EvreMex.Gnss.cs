namespace EvreMex {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComInterfaceWrapper
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("67143F4B-8281-463C-B35C-8C07D1871077")]
    public interface IGPSInterface : EvreMex.IGenericDevice {
        
        /// <summary>
        /// CancelFastStatic
        /// </summary>
        /// <param name="stationName">By Value As String</param>
        /// <param name="code">By Value As String</param>
        /// <param name="antennaHeight">By Value As Double</param>
        /// <param name="measurementMethodIndex">By Value As Byte</param>
        /// <remarks>
        /// Call-Syntax: Call CancelFastStatic(stationName, code, antennaHeight, measurementMethodIndex)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CancelFastStatic([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stationName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string code, [System.Runtime.InteropServices.InAttribute()] double antennaHeight, [System.Runtime.InteropServices.InAttribute()] sbyte measurementMethodIndex);
        
        /// <summary>
        /// CompleteRTXInitialize
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompleteRTXInitialize();
        
        /// <summary>
        /// ConfigureNMEAOutput
        /// </summary>
        /// <param name="messageType">By Value As NMEAMessages</param>
        /// <param name="outputRate">By Value As NMEAOutputRate</param>
        /// <param name="port">By Value As NMEAPorts</param>
        /// <param name="baudrate">By Value As Long</param>
        /// <param name="parity">By Value As GPSParity</param>
        /// <remarks>
        /// Call-Syntax: Call ConfigureNMEAOutput(messageType, outputRate, port, baudrate, parity)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConfigureNMEAOutput([System.Runtime.InteropServices.InAttribute()] EvreMex.NMEAMessages messageType, [System.Runtime.InteropServices.InAttribute()] EvreMex.NMEAOutputRate outputRate, [System.Runtime.InteropServices.InAttribute()] EvreMex.NMEAPorts port, [System.Runtime.InteropServices.InAttribute()] int baudrate, [System.Runtime.InteropServices.InAttribute()] EvreMex.GPSParity parity);
        
        /// <summary>
        /// ConfigureRTX
        /// </summary>
        /// <param name="itrfEpoch">By Value As Double</param>
        /// <param name="tectonicPlate">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call ConfigureRTX(itrfEpoch, tectonicPlate)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConfigureRTX([System.Runtime.InteropServices.InAttribute()] double itrfEpoch, [System.Runtime.InteropServices.InAttribute()] int tectonicPlate);
        
        /// <summary>
        /// DeleteAllNamedSession
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteAllNamedSession();
        
        /// <summary>
        /// DeleteNamedSession
        /// </summary>
        /// <param name="sessionName">By Value As String</param>
        /// <remarks>
        /// Call-Syntax: Call DeleteNamedSession(sessionName)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteNamedSession([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sessionName);
        
        /// <summary>
        /// DeleteReceiverFile
        /// </summary>
        /// <param name="file">By Value As String</param>
        /// <remarks>
        /// Call-Syntax: Call DeleteReceiverFile(file)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteReceiverFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string file);
        
        /// <summary>
        /// EnableSV
        /// </summary>
        /// <param name="SatelliteNumber">By Value As Long</param>
        /// <param name="SatelliteSystem">By Value As SatelliteSystem</param>
        /// <param name="On">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call EnableSV(SatelliteNumber, SatelliteSystem, On)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableSV([System.Runtime.InteropServices.InAttribute()] int SatelliteNumber, [System.Runtime.InteropServices.InAttribute()] EvreMex.SatelliteSystem SatelliteSystem, [System.Runtime.InteropServices.InAttribute()] bool On);
        
        /// <summary>
        /// EnableWAAS
        /// </summary>
        /// <param name="On">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call EnableWAAS(On)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableWAAS([System.Runtime.InteropServices.InAttribute()] bool On);
        
        /// <summary>
        /// GPRSConnect
        /// </summary>
        /// <param name="PIN">By Value As String</param>
        /// <param name="APN">By Value As String</param>
        /// <param name="GPRSUserName">By Value As String</param>
        /// <param name="GPRSPassword">By Value As String</param>
        /// <param name="DNS">By Value As String</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call GPRSConnect(PIN, APN, GPRSUserName, GPRSPassword, DNS, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GPRSConnect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PIN, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string APN, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string GPRSUserName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string GPRSPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string DNS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// GPRSDisconnect
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call GPRSDisconnect(Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GPRSDisconnect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// GPRSNtripSourceTable
        /// </summary>
        /// <param name="CasterURL">By Value As String</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <returns>
        /// Returns a value of type String
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GPRSNtripSourceTable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CasterURL, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// GPRSStartNtripStream
        /// </summary>
        /// <param name="CasterURL">By Value As String</param>
        /// <param name="Credentials">By Value As String</param>
        /// <param name="MountPoint">By Value As String</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call GPRSStartNtripStream(CasterURL, Credentials, MountPoint, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GPRSStartNtripStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CasterURL, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Credentials, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MountPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// GPRSStopNtripStream
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GPRSStopNtripStream();
        
        /// <summary>
        /// GSMExternalDialin
        /// </summary>
        /// <param name="pin">By Value As String</param>
        /// <param name="init">By Value As String</param>
        /// <param name="dial">By Value As String</param>
        /// <param name="dialInNumber">By Value As String</param>
        /// <param name="hangUp">By Value As String</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call GSMExternalDialin(pin, init, dial, dialInNumber, hangUp, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GSMExternalDialin([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string init, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialInNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hangUp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// GSMExternalHangup
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <param name="hangUpCommand">By Value As String</param>
        /// <remarks>
        /// Call-Syntax: Call GSMExternalHangup(Callback, hangUpCommand)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GSMExternalHangup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hangUpCommand);
        
        /// <summary>
        /// GSMInternalDialin
        /// </summary>
        /// <param name="pin">By Value As String</param>
        /// <param name="init">By Value As String</param>
        /// <param name="dial">By Value As String</param>
        /// <param name="dialInNumber">By Value As String</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call GSMInternalDialin(pin, init, dial, dialInNumber, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GSMInternalDialin([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string init, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialInNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// GSMInternalHangup
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call GSMInternalHangup(Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GSMInternalHangup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// GetAntennaSerialNumber
        /// </summary>
        /// <returns>
        /// Returns a value of type String
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAntennaSerialNumber();
        
        /// <summary>
        /// GetGnssCapabilities
        /// </summary>
        /// <returns>
        /// Returns a value of type IGnssCapabilities
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EvreMex.IGnssCapabilities GetGnssCapabilities();
        
        /// <summary>
        /// GetInternalAntennaType
        /// </summary>
        /// <returns>
        /// Returns a value of type Long
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetInternalAntennaType();
        
        /// <summary>
        /// GetRTXNeighborPlate
        /// </summary>
        /// <param name="indx">By Value As Long</param>
        /// <param name="inside">By Reference As Boolean</param>
        /// <param name="plate">By Reference As Long</param>
        /// <param name="distance">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call GetRTXNeighborPlate(indx, inside, plate, distance)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRTXNeighborPlate([System.Runtime.InteropServices.InAttribute()] int indx, [System.Runtime.InteropServices.OutAttribute()] out bool inside, [System.Runtime.InteropServices.OutAttribute()] out int plate, [System.Runtime.InteropServices.OutAttribute()] out double distance);
        
        /// <summary>
        /// GetRTXPlates
        /// </summary>
        /// <param name="latitude">By Value As Double</param>
        /// <param name="longitude">By Value As Double</param>
        /// <param name="height">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call GetRTXPlates(latitude, longitude, height)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRTXPlates([System.Runtime.InteropServices.InAttribute()] double latitude, [System.Runtime.InteropServices.InAttribute()] double longitude, [System.Runtime.InteropServices.InAttribute()] double height);
        
        /// <summary>
        /// GetReceiverID
        /// </summary>
        /// <returns>
        /// Returns a value of type Long
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetReceiverID();
        
        /// <summary>
        /// GetSensorStatus
        /// </summary>
        /// <param name="maxAgeLimit">By Reference As Long</param>
        /// <param name="calibrationTime">By Reference As Double</param>
        /// <param name="accStatus">By Reference As GPSSensorStatus</param>
        /// <param name="magStatus">By Reference As GPSSensorStatus</param>
        /// <remarks>
        /// Call-Syntax: Call GetSensorStatus(maxAgeLimit, calibrationTime, accStatus, magStatus)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSensorStatus([System.Runtime.InteropServices.OutAttribute()] out int maxAgeLimit, [System.Runtime.InteropServices.OutAttribute()] out double calibrationTime, [System.Runtime.InteropServices.OutAttribute()] out EvreMex.GPSSensorStatus accStatus, [System.Runtime.InteropServices.OutAttribute()] out EvreMex.GPSSensorStatus magStatus);
        
        /// <summary>
        /// GetTrackingParameters
        /// </summary>
        /// <param name="minElevation">By Reference As Double</param>
        /// <param name="maxPDOP">By Reference As Double</param>
        /// <param name="reserved">By Reference As Boolean</param>
        /// <param name="trackGlonass">By Reference As Boolean</param>
        /// <param name="trackGalileo">By Reference As Boolean</param>
        /// <param name="trackBeiDou">By Reference As Boolean</param>
        /// <param name="trackQZSS">By Reference As Boolean</param>
        /// <param name="trackL5">By Reference As Boolean</param>
        /// <param name="trackL2C">By Reference As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call GetTrackingParameters(minElevation, maxPDOP, reserved, trackGlonass, trackGalileo, trackBeiDou, trackQZSS, trackL5, trackL2C)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTrackingParameters([System.Runtime.InteropServices.OutAttribute()] out double minElevation, [System.Runtime.InteropServices.OutAttribute()] out double maxPDOP, [System.Runtime.InteropServices.OutAttribute()] out bool reserved, [System.Runtime.InteropServices.OutAttribute()] out bool trackGlonass, [System.Runtime.InteropServices.OutAttribute()] out bool trackGalileo, [System.Runtime.InteropServices.OutAttribute()] out bool trackBeiDou, [System.Runtime.InteropServices.OutAttribute()] out bool trackQZSS, [System.Runtime.InteropServices.OutAttribute()] out bool trackL5, [System.Runtime.InteropServices.OutAttribute()] out bool trackL2C);
        
        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="latitude">By Value As Double</param>
        /// <param name="longitude">By Value As Double</param>
        /// <param name="height">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call Initialize(latitude, longitude, height)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] double latitude, [System.Runtime.InteropServices.InAttribute()] double longitude, [System.Runtime.InteropServices.InAttribute()] double height);
        
        /// <summary>
        /// InternetConnectNtrip
        /// </summary>
        /// <param name="MountPoint">By Value As String</param>
        /// <param name="Network">By Value As String</param>
        /// <param name="Caster">By Value As String</param>
        /// <param name="Password">By Value As String</param>
        /// <param name="ProxyServer">By Value As String</param>
        /// <remarks>
        /// Call-Syntax: Call InternetConnectNtrip(MountPoint, Network, Caster, Password, ProxyServer)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InternetConnectNtrip([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MountPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Network, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caster, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProxyServer);
        
        /// <summary>
        /// InternetDisconnectNtrip
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InternetDisconnectNtrip();
        
        /// <summary>
        /// InternetNtripSourceTable
        /// </summary>
        /// <param name="CasterURL">By Value As String</param>
        /// <param name="ProxyServerURL">By Value As String</param>
        /// <returns>
        /// Returns a value of type String
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string InternetNtripSourceTable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CasterURL, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProxyServerURL);
        
        /// <summary>
        /// MagnetometerSensor2dCalibration
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call MagnetometerSensor2dCalibration(Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MagnetometerSensor2dCalibration([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// MagnetometerSensor3dCalibration
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call MagnetometerSensor3dCalibration(Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MagnetometerSensor3dCalibration([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// MakeModemConnection
        /// </summary>
        /// <param name="connect">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call MakeModemConnection(connect)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MakeModemConnection([System.Runtime.InteropServices.InAttribute()] bool connect);
        
        /// <summary>
        /// PowerOff
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PowerOff();
        
        /// <summary>
        /// RadioConfig
        /// </summary>
        /// <param name="port">By Value As Long</param>
        /// <param name="baudRate">By Value As Long</param>
        /// <param name="dataBits">By Value As Long</param>
        /// <param name="stopBits">By Value As Long</param>
        /// <param name="parity">By Value As GPSParity</param>
        /// <param name="flowControl">By Value As GPSFlowCtrl</param>
        /// <param name="directCom">By Value As Long</param>
        /// <param name="channel">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call RadioConfig(port, baudRate, dataBits, stopBits, parity, flowControl, directCom, channel)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RadioConfig([System.Runtime.InteropServices.InAttribute()] int port, [System.Runtime.InteropServices.InAttribute()] int baudRate, [System.Runtime.InteropServices.InAttribute()] int dataBits, [System.Runtime.InteropServices.InAttribute()] int stopBits, [System.Runtime.InteropServices.InAttribute()] EvreMex.GPSParity parity, [System.Runtime.InteropServices.InAttribute()] EvreMex.GPSFlowCtrl flowControl, [System.Runtime.InteropServices.InAttribute()] int directCom, [System.Runtime.InteropServices.InAttribute()] int channel);
        
        /// <summary>
        /// RadioScan
        /// </summary>
        /// <param name="port">By Value As Long</param>
        /// <param name="baudRate">By Value As Long</param>
        /// <param name="dataBits">By Value As Long</param>
        /// <param name="stopBits">By Value As Long</param>
        /// <param name="parity">By Value As GPSParity</param>
        /// <param name="flowControl">By Value As GPSFlowCtrl</param>
        /// <param name="directCom">By Value As Long</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <returns>
        /// Returns a value of type String
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string RadioScan([System.Runtime.InteropServices.InAttribute()] int port, [System.Runtime.InteropServices.InAttribute()] int baudRate, [System.Runtime.InteropServices.InAttribute()] int dataBits, [System.Runtime.InteropServices.InAttribute()] int stopBits, [System.Runtime.InteropServices.InAttribute()] EvreMex.GPSParity parity, [System.Runtime.InteropServices.InAttribute()] EvreMex.GPSFlowCtrl flowControl, [System.Runtime.InteropServices.InAttribute()] int directCom, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// ReadNamedSession
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadNamedSession();
        
        /// <summary>
        /// ReadReceiverFileList
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadReceiverFileList();
        
        /// <summary>
        /// ResetReceiver
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetReceiver();
        
        /// <summary>
        /// ResumeLogging
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResumeLogging();
        
        /// <summary>
        /// RovingLogging
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RovingLogging();
        
        /// <summary>
        /// RxBtConnect
        /// </summary>
        /// <param name="address">By Value As String</param>
        /// <param name="pin">By Value As String</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call RxBtConnect(address, pin, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RxBtConnect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string address, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// RxBtDisconnect
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RxBtDisconnect();
        
        /// <summary>
        /// RxBtReconnect
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RxBtReconnect();
        
        /// <summary>
        /// RxBtScan
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <returns>
        /// Returns a value of type String
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string RxBtScan([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// SaveFastStatic
        /// </summary>
        /// <param name="stationName">By Value As String</param>
        /// <param name="code">By Value As String</param>
        /// <param name="antennaHeight">By Value As Double</param>
        /// <param name="measurementMethodIndex">By Value As Byte</param>
        /// <remarks>
        /// Call-Syntax: Call SaveFastStatic(stationName, code, antennaHeight, measurementMethodIndex)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveFastStatic([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stationName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string code, [System.Runtime.InteropServices.InAttribute()] double antennaHeight, [System.Runtime.InteropServices.InAttribute()] sbyte measurementMethodIndex);
        
        /// <summary>
        /// SetAntennaForLogging
        /// </summary>
        /// <param name="antennaHeight">By Value As Double</param>
        /// <param name="measurementMethod">By Value As Byte</param>
        /// <remarks>
        /// Call-Syntax: Call SetAntennaForLogging(antennaHeight, measurementMethod)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAntennaForLogging([System.Runtime.InteropServices.InAttribute()] double antennaHeight, [System.Runtime.InteropServices.InAttribute()] sbyte measurementMethod);
        
        /// <summary>
        /// SetAntennaSerialNumber
        /// </summary>
        /// <param name="serialNumber">By Value As String</param>
        /// <remarks>
        /// Call-Syntax: Call SetAntennaSerialNumber(serialNumber)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAntennaSerialNumber([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string serialNumber);
        
        /// <summary>
        /// SetAntennaType
        /// </summary>
        /// <param name="NewAntennaID">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetAntennaType(NewAntennaID)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAntennaType([System.Runtime.InteropServices.InAttribute()] int NewAntennaID);
        
        /// <summary>
        /// SetFastPositionRate
        /// </summary>
        /// <param name="positionRate">By Value As GPSPositionRate</param>
        /// <remarks>
        /// Call-Syntax: Call SetFastPositionRate(positionRate)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFastPositionRate([System.Runtime.InteropServices.InAttribute()] EvreMex.GPSPositionRate positionRate);
        
        /// <summary>
        /// SetOptionKey
        /// </summary>
        /// <param name="key">By Value As String</param>
        /// <remarks>
        /// Call-Syntax: Call SetOptionKey(key)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOptionKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// SetRTKMotionState
        /// </summary>
        /// <param name="GoStatic">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetRTKMotionState(GoStatic)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRTKMotionState([System.Runtime.InteropServices.InAttribute()] bool GoStatic);
        
        /// <summary>
        /// SetSensorCalibrationMaxAge
        /// </summary>
        /// <param name="maxAgeLimit">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetSensorCalibrationMaxAge(maxAgeLimit)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSensorCalibrationMaxAge([System.Runtime.InteropServices.InAttribute()] int maxAgeLimit);
        
        /// <summary>
        /// SetTrackingParameters
        /// </summary>
        /// <param name="minElevation">By Value As Double</param>
        /// <param name="maxPDOP">By Value As Double</param>
        /// <param name="reserved">By Value As Boolean</param>
        /// <param name="trackGlonass">By Value As Boolean</param>
        /// <param name="trackGalileo">By Value As Boolean</param>
        /// <param name="trackBeiDou">By Value As Boolean</param>
        /// <param name="trackQZSS">By Value As Boolean</param>
        /// <param name="trackL5">By Value As Boolean</param>
        /// <param name="trackL2C">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetTrackingParameters(minElevation, maxPDOP, reserved, trackGlonass, trackGalileo, trackBeiDou, trackQZSS, trackL5, trackL2C)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTrackingParameters([System.Runtime.InteropServices.InAttribute()] double minElevation, [System.Runtime.InteropServices.InAttribute()] double maxPDOP, [System.Runtime.InteropServices.InAttribute()] bool reserved, [System.Runtime.InteropServices.InAttribute()] bool trackGlonass, [System.Runtime.InteropServices.InAttribute()] bool trackGalileo, [System.Runtime.InteropServices.InAttribute()] bool trackBeiDou, [System.Runtime.InteropServices.InAttribute()] bool trackQZSS, [System.Runtime.InteropServices.InAttribute()] bool trackL5, [System.Runtime.InteropServices.InAttribute()] bool trackL2C);
        
        /// <summary>
        /// SetUserIdentificationCode
        /// </summary>
        /// <param name="UserID">By Value As String</param>
        /// <remarks>
        /// Call-Syntax: Call SetUserIdentificationCode(UserID)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUserIdentificationCode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserID);
        
        /// <summary>
        /// SetUserPositionForGGA
        /// </summary>
        /// <param name="latitude">By Value As Double</param>
        /// <param name="longitude">By Value As Double</param>
        /// <param name="height">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call SetUserPositionForGGA(latitude, longitude, height)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUserPositionForGGA([System.Runtime.InteropServices.InAttribute()] double latitude, [System.Runtime.InteropServices.InAttribute()] double longitude, [System.Runtime.InteropServices.InAttribute()] double height);
        
        /// <summary>
        /// StartFastStatic
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartFastStatic();
        
        /// <summary>
        /// StartFastStaticSession
        /// </summary>
        /// <param name="loggingInterval">By Value As Double</param>
        /// <param name="timeMeasSV4">By Value As Long</param>
        /// <param name="timeMeasSV5">By Value As Long</param>
        /// <param name="timeMeasSV6">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call StartFastStaticSession(loggingInterval, timeMeasSV4, timeMeasSV5, timeMeasSV6)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartFastStaticSession([System.Runtime.InteropServices.InAttribute()] double loggingInterval, [System.Runtime.InteropServices.InAttribute()] int timeMeasSV4, [System.Runtime.InteropServices.InAttribute()] int timeMeasSV5, [System.Runtime.InteropServices.InAttribute()] int timeMeasSV6);
        
        /// <summary>
        /// StartLoggingMonitor
        /// </summary>
        /// <param name="sessionName">By Value As String</param>
        /// <param name="interval">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call StartLoggingMonitor(sessionName, interval)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartLoggingMonitor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sessionName, [System.Runtime.InteropServices.InAttribute()] int interval);
        
        /// <summary>
        /// StartRTKBase
        /// </summary>
        /// <param name="port">By Value As Long</param>
        /// <param name="baudRate">By Value As Long</param>
        /// <param name="dataBits">By Value As Long</param>
        /// <param name="stopBits">By Value As Long</param>
        /// <param name="parity">By Value As GPSParity</param>
        /// <param name="flowControl">By Value As GPSFlowCtrl</param>
        /// <param name="directCom">By Value As Long</param>
        /// <param name="reserved">By Value As String</param>
        /// <param name="latitude">By Value As Double</param>
        /// <param name="longitude">By Value As Double</param>
        /// <param name="height">By Value As Double</param>
        /// <param name="antennaHeight">By Value As Double</param>
        /// <param name="DataType">By Value As RTKFormat</param>
        /// <param name="StationID">By Value As Integer</param>
        /// <param name="name">By Value As String</param>
        /// <param name="code">By Value As String</param>
        /// <param name="pending">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call StartRTKBase(port, baudRate, dataBits, stopBits, parity, flowControl, directCom, reserved, latitude, longitude, height, antennaHeight, DataType, StationID, name, code, pending)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartRTKBase([System.Runtime.InteropServices.InAttribute()] int port, [System.Runtime.InteropServices.InAttribute()] int baudRate, [System.Runtime.InteropServices.InAttribute()] int dataBits, [System.Runtime.InteropServices.InAttribute()] int stopBits, [System.Runtime.InteropServices.InAttribute()] EvreMex.GPSParity parity, [System.Runtime.InteropServices.InAttribute()] EvreMex.GPSFlowCtrl flowControl, [System.Runtime.InteropServices.InAttribute()] int directCom, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string reserved, [System.Runtime.InteropServices.InAttribute()] double latitude, [System.Runtime.InteropServices.InAttribute()] double longitude, [System.Runtime.InteropServices.InAttribute()] double height, [System.Runtime.InteropServices.InAttribute()] double antennaHeight, [System.Runtime.InteropServices.InAttribute()] EvreMex.RTKFormat DataType, [System.Runtime.InteropServices.InAttribute()] short StationID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string code, [System.Runtime.InteropServices.InAttribute()] bool pending);
        
        /// <summary>
        /// StartRTKRover
        /// </summary>
        /// <param name="port">By Value As Long</param>
        /// <param name="baudRate">By Value As Long</param>
        /// <param name="dataBits">By Value As Long</param>
        /// <param name="stopBits">By Value As Long</param>
        /// <param name="parity">By Value As GPSParity</param>
        /// <param name="flowControl">By Value As GPSFlowCtrl</param>
        /// <param name="directCom">By Value As Long</param>
        /// <param name="reserved">By Value As String</param>
        /// <param name="DataType">By Value As RTKFormat</param>
        /// <param name="StationID">By Value As Integer</param>
        /// <remarks>
        /// Call-Syntax: Call StartRTKRover(port, baudRate, dataBits, stopBits, parity, flowControl, directCom, reserved, DataType, StationID)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartRTKRover([System.Runtime.InteropServices.InAttribute()] int port, [System.Runtime.InteropServices.InAttribute()] int baudRate, [System.Runtime.InteropServices.InAttribute()] int dataBits, [System.Runtime.InteropServices.InAttribute()] int stopBits, [System.Runtime.InteropServices.InAttribute()] EvreMex.GPSParity parity, [System.Runtime.InteropServices.InAttribute()] EvreMex.GPSFlowCtrl flowControl, [System.Runtime.InteropServices.InAttribute()] int directCom, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string reserved, [System.Runtime.InteropServices.InAttribute()] EvreMex.RTKFormat DataType, [System.Runtime.InteropServices.InAttribute()] short StationID);
        
        /// <summary>
        /// StartRTX
        /// </summary>
        /// <param name="xFill">By Value As Boolean</param>
        /// <param name="itrfEpoch">By Value As Double</param>
        /// <param name="tectonicPlate">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call StartRTX(xFill, itrfEpoch, tectonicPlate)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartRTX([System.Runtime.InteropServices.InAttribute()] bool xFill, [System.Runtime.InteropServices.InAttribute()] double itrfEpoch, [System.Runtime.InteropServices.InAttribute()] int tectonicPlate);
        
        /// <summary>
        /// StartRTXInitialize
        /// </summary>
        /// <param name="latitude">By Value As Double</param>
        /// <param name="longitude">By Value As Double</param>
        /// <param name="heigth">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call StartRTXInitialize(latitude, longitude, heigth)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartRTXInitialize([System.Runtime.InteropServices.InAttribute()] double latitude, [System.Runtime.InteropServices.InAttribute()] double longitude, [System.Runtime.InteropServices.InAttribute()] double heigth);
        
        /// <summary>
        /// StartSession
        /// </summary>
        /// <param name="loggingInterval">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call StartSession(loggingInterval)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartSession([System.Runtime.InteropServices.InAttribute()] double loggingInterval);
        
        /// <summary>
        /// StartSingleStaticSession
        /// </summary>
        /// <param name="scheduleType">By Value As PP_ScheduleType</param>
        /// <param name="sessionName">By Value As String</param>
        /// <param name="gpsStartTime">By Value As Unsigned Long</param>
        /// <param name="loggingTime">By Value As Unsigned Long</param>
        /// <param name="loggingInterval">By Value As Double</param>
        /// <param name="stationName">By Value As String</param>
        /// <param name="code">By Value As String</param>
        /// <param name="antennaHeight">By Value As Double</param>
        /// <param name="measurementMethodIndex">By Value As Byte</param>
        /// <remarks>
        /// Call-Syntax: Call StartSingleStaticSession(scheduleType, sessionName, gpsStartTime, loggingTime, loggingInterval, stationName, code, antennaHeight, measurementMethodIndex)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartSingleStaticSession([System.Runtime.InteropServices.InAttribute()] EvreMex.PP_ScheduleType scheduleType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sessionName, [System.Runtime.InteropServices.InAttribute()] uint gpsStartTime, [System.Runtime.InteropServices.InAttribute()] uint loggingTime, [System.Runtime.InteropServices.InAttribute()] double loggingInterval, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stationName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string code, [System.Runtime.InteropServices.InAttribute()] double antennaHeight, [System.Runtime.InteropServices.InAttribute()] sbyte measurementMethodIndex);
        
        /// <summary>
        /// StaticLogging
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StaticLogging();
        
        /// <summary>
        /// StopLoggingMonitor
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopLoggingMonitor();
        
        /// <summary>
        /// StopRTK
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopRTK();
        
        /// <summary>
        /// StopRTX
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopRTX();
        
        /// <summary>
        /// StopSession
        /// </summary>
        /// <param name="sessionName">By Value As String</param>
        /// <remarks>
        /// Call-Syntax: Call StopSession(sessionName)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopSession([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sessionName);
        
        /// <summary>
        /// SuspendLogging
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SuspendLogging();
        
        /// <summary>
        /// TiltCompPosition
        /// </summary>
        /// <param name="bStart">By Value As Boolean</param>
        /// <param name="reducedAntennaHeight">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call TiltCompPosition(bStart, reducedAntennaHeight)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TiltCompPosition([System.Runtime.InteropServices.InAttribute()] bool bStart, [System.Runtime.InteropServices.InAttribute()] double reducedAntennaHeight);
        
        /// <summary>
        /// TiltSensorCalibration
        /// </summary>
        /// <param name="start">By Value As Boolean</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call TiltSensorCalibration(start, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TiltSensorCalibration([System.Runtime.InteropServices.InAttribute()] bool start, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// TransferReceiverFile
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <param name="src">By Value As String</param>
        /// <param name="destination">By Value As String</param>
        /// <param name="sizeOfTransferFile">By Value As Unsigned Long</param>
        /// <remarks>
        /// Call-Syntax: Call TransferReceiverFile(Callback, src, destination, sizeOfTransferFile)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransferReceiverFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string src, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string destination, [System.Runtime.InteropServices.InAttribute()] uint sizeOfTransferFile);
        
        /// <summary>
        /// Uninitialize
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Uninitialize();
        
        /// <summary>
        /// UseRoverPositionForGGA
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UseRoverPositionForGGA();
    }
    
    /// <summary>
    /// ComInterfaceWrapper
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("2A0E9871-65A1-4743-B200-378E38CD3B8F")]
    public interface IGnssCapabilities {
        
        /// <summary>
        /// DLink_ExternalRadioSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        bool DLink_ExternalRadioSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DLink_ExternalSerialPorts
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        int DLink_ExternalSerialPorts {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DLink_InternalBluetoothSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        bool DLink_InternalBluetoothSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DLink_InternalGPRSSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        bool DLink_InternalGPRSSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DLink_InternalModemPort
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        int DLink_InternalModemPort {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DLink_InternalModemSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        bool DLink_InternalModemSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DLink_InternalRadioPortSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        int DLink_InternalRadioPortSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DLink_InternalRadioTransmitUHFSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        bool DLink_InternalRadioTransmitUHFSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Logging_NumberOfNamedSessionSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        int Logging_NumberOfNamedSessionSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Protocol_GSOFSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
        bool Protocol_GSOFSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTCM_InputSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        bool RTCM_InputSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTCM_InputVersionUpTo
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
        double RTCM_InputVersionUpTo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTCM_OutputSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678284)]
        bool RTCM_OutputSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTCM_OutputVersionUpTo
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678285)]
        double RTCM_OutputVersionUpTo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTK_CMRPlusSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678286)]
        bool RTK_CMRPlusSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTK_CMRxInputSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678287)]
        bool RTK_CMRxInputSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTK_CMRxOutputSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678288)]
        bool RTK_CMRxOutputSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTK_HDGnssSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678289)]
        bool RTK_HDGnssSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTXFast_ExpirationDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678290)]
        string RTXFast_ExpirationDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// RTXFast_StartDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
        string RTXFast_StartDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// RTX_ControllerInternetSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678292)]
        bool RTX_ControllerInternetSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTX_ExpirationDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678293)]
        string RTX_ExpirationDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// RTX_InternalModemSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678294)]
        bool RTX_InternalModemSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTX_StartDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678295)]
        string RTX_StartDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// RTX_Supported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678296)]
        bool RTX_Supported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RTX_XFillExpirationDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678297)]
        string RTX_XFillExpirationDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// RTX_XFillStartDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678298)]
        string RTX_XFillStartDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// RTX_XFillSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678299)]
        bool RTX_XFillSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RangePointRTX_ExpirationDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678300)]
        string RangePointRTX_ExpirationDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// RangePointRTX_StartDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678301)]
        string RangePointRTX_StartDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Sensor_Bubble_Supported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678302)]
        bool Sensor_Bubble_Supported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Sensor_TiltCompPosition_Supported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678303)]
        bool Sensor_TiltCompPosition_Supported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tracking_BeiDouSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678304)]
        bool Tracking_BeiDouSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tracking_GalileoSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678305)]
        bool Tracking_GalileoSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tracking_GlonassSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678306)]
        bool Tracking_GlonassSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tracking_L2CSignalSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678307)]
        bool Tracking_L2CSignalSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tracking_L5SignalSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678308)]
        bool Tracking_L5SignalSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tracking_NumberOfChannels
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678309)]
        int Tracking_NumberOfChannels {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tracking_QZSSSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678310)]
        bool Tracking_QZSSSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tracking_SBASSupported
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678311)]
        bool Tracking_SBASSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ViewPointRTX_ExpirationDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678312)]
        string ViewPointRTX_ExpirationDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ViewPointRTX_StartDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678313)]
        string ViewPointRTX_StartDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Warranty_ExpirationDate
        /// </summary>
        /// <value>Member of EvreMex.IGnssCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678314)]
        string Warranty_ExpirationDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// ComInterfaceWrapper
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("C1C204C1-8E9C-4FDE-A8EF-63FEAC717807")]
    public interface _IGPSInterfaceEvents {
        
        /// <summary>
        /// DataUpdate
        /// </summary>
        /// <param name="Data">By Reference As GPSUpdate</param>
        /// <remarks>
        /// Call-Syntax: Call DataUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DataUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.GPSUpdate Data);
        
        /// <summary>
        /// SatsUpdate
        /// </summary>
        /// <param name="Data">By Reference As GPSSatellites</param>
        /// <remarks>
        /// Call-Syntax: Call SatsUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SatsUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.GPSSatellites Data);
        
        /// <summary>
        /// BatteryUpdate
        /// </summary>
        /// <param name="Data">By Reference As GPSBatteryData</param>
        /// <remarks>
        /// Call-Syntax: Call BatteryUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BatteryUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.GPSBatteryData Data);
        
        /// <summary>
        /// RefStationUpdate
        /// </summary>
        /// <param name="Data">By Reference As GPSRefStation</param>
        /// <remarks>
        /// Call-Syntax: Call RefStationUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefStationUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.GPSRefStation Data);
        
        /// <summary>
        /// ModemResponse
        /// </summary>
        /// <param name="Data">By Reference As String</param>
        /// <remarks>
        /// Call-Syntax: Call ModemResponse(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ModemResponse([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Data);
        
        /// <summary>
        /// Packet
        /// </summary>
        /// <param name="DriverNumber">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call Packet(DriverNumber)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Packet([System.Runtime.InteropServices.InAttribute()] int DriverNumber);
        
        /// <summary>
        /// NtripError
        /// </summary>
        /// <param name="error">By Value As NTRIPErrorCode</param>
        /// <remarks>
        /// Call-Syntax: Call NtripError(error)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NtripError([System.Runtime.InteropServices.InAttribute()] EvreMex.NTRIPErrorCode error);
        
        /// <summary>
        /// NtripByteCount
        /// </summary>
        /// <param name="byteCount">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call NtripByteCount(byteCount)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NtripByteCount([System.Runtime.InteropServices.InAttribute()] int byteCount);
        
        /// <summary>
        /// GNSSConnectionUpdate
        /// </summary>
        /// <param name="connectionError">By Value As COMError</param>
        /// <remarks>
        /// Call-Syntax: Call GNSSConnectionUpdate(connectionError)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GNSSConnectionUpdate([System.Runtime.InteropServices.InAttribute()] EvreMex.COMError connectionError);
        
        /// <summary>
        /// GPSTiltDataUpdate
        /// </summary>
        /// <param name="Data">By Reference As GPSTiltData</param>
        /// <remarks>
        /// Call-Syntax: Call GPSTiltDataUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GPSTiltDataUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.GPSTiltData Data);
        
        /// <summary>
        /// GPSDataLoggingInfoUpdate
        /// </summary>
        /// <param name="Data">By Reference As GPSDataLoggingInfo</param>
        /// <remarks>
        /// Call-Syntax: Call GPSDataLoggingInfoUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GPSDataLoggingInfoUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.GPSDataLoggingInfo Data);
        
        /// <summary>
        /// GPSDataLoggingFileStream
        /// </summary>
        /// <param name="Data">By Reference As FileDownload</param>
        /// <remarks>
        /// Call-Syntax: Call GPSDataLoggingFileStream(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GPSDataLoggingFileStream([System.Runtime.InteropServices.InAttribute()] ref EvreMex.FileDownload Data);
        
        /// <summary>
        /// GPSReceiverFileListUpdate
        /// </summary>
        /// <param name="Data">By Reference As GPSReceiverFileList</param>
        /// <remarks>
        /// Call-Syntax: Call GPSReceiverFileListUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GPSReceiverFileListUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.GPSReceiverFileList Data);
        
        /// <summary>
        /// GPSSessionListUpdate
        /// </summary>
        /// <param name="Data">By Reference As GPSSessionList</param>
        /// <remarks>
        /// Call-Syntax: Call GPSSessionListUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GPSSessionListUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.GPSSessionList Data);
        
        /// <summary>
        /// DatumRTCMParametersUpdate
        /// </summary>
        /// <param name="Data">By Reference As DatumRTCMParameters</param>
        /// <remarks>
        /// Call-Syntax: Call DatumRTCMParametersUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DatumRTCMParametersUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.DatumRTCMParameters Data);
        
        /// <summary>
        /// DatumRTCMGridResidualsUpdate
        /// </summary>
        /// <param name="Data">By Reference As DatumRTCMGridResiduals</param>
        /// <remarks>
        /// Call-Syntax: Call DatumRTCMGridResidualsUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DatumRTCMGridResidualsUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.DatumRTCMGridResiduals Data);
    }
    
    /// <summary>
    /// _IGPSInterfaceEvents_DataUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_DataUpdateEventHandler(ref EvreMex.GPSUpdate Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_SatsUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_SatsUpdateEventHandler(ref EvreMex.GPSSatellites Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_BatteryUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_BatteryUpdateEventHandler(ref EvreMex.GPSBatteryData Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_RefStationUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_RefStationUpdateEventHandler(ref EvreMex.GPSRefStation Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_ModemResponseEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_ModemResponseEventHandler(ref string Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_PacketEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_PacketEventHandler(int DriverNumber);
    
    /// <summary>
    /// _IGPSInterfaceEvents_NtripErrorEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_NtripErrorEventHandler(EvreMex.NTRIPErrorCode error);
    
    /// <summary>
    /// _IGPSInterfaceEvents_NtripByteCountEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_NtripByteCountEventHandler(int byteCount);
    
    /// <summary>
    /// _IGPSInterfaceEvents_GNSSConnectionUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_GNSSConnectionUpdateEventHandler(EvreMex.COMError connectionError);
    
    /// <summary>
    /// _IGPSInterfaceEvents_GPSTiltDataUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_GPSTiltDataUpdateEventHandler(ref EvreMex.GPSTiltData Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_GPSDataLoggingInfoUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_GPSDataLoggingInfoUpdateEventHandler(ref EvreMex.GPSDataLoggingInfo Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_GPSDataLoggingFileStreamEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_GPSDataLoggingFileStreamEventHandler(ref EvreMex.FileDownload Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_GPSReceiverFileListUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_GPSReceiverFileListUpdateEventHandler(ref EvreMex.GPSReceiverFileList Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_GPSSessionListUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_GPSSessionListUpdateEventHandler(ref EvreMex.GPSSessionList Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_DatumRTCMParametersUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_DatumRTCMParametersUpdateEventHandler(ref EvreMex.DatumRTCMParameters Data);
    
    /// <summary>
    /// _IGPSInterfaceEvents_DatumRTCMGridResidualsUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGPSInterfaceEvents_DatumRTCMGridResidualsUpdateEventHandler(ref EvreMex.DatumRTCMGridResiduals Data);
}
