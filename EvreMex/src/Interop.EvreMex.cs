namespace EvreMex {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComInterfaceWrapper
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("8DA79923-08B9-4437-BCE9-AD27C814604B")]
    public interface IGenericDevice {
        
        /// <summary>
        /// Connect
        /// </summary>
        /// <param name="ConnectionFlags">By Value As DeviceConnectionFlags</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call Connect(ConnectionFlags, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Connect([System.Runtime.InteropServices.InAttribute()] EvreMex.DeviceConnectionFlags ConnectionFlags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// RestartInstrument
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RestartInstrument();
        
        /// <summary>
        /// Disconnect
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disconnect();
        
        /// <summary>
        /// ReConnect
        /// </summary>
        /// <param name="ConnectionFlags">By Value As DeviceConnectionFlags</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call ReConnect(ConnectionFlags, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReConnect([System.Runtime.InteropServices.InAttribute()] EvreMex.DeviceConnectionFlags ConnectionFlags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// IsConnected
        /// </summary>
        /// <value>Member of EvreMex.IGenericDevice</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        bool IsConnected {
            // This getter fills one vtable slot of an IUnknown-only interface, so the native side
            // is reached by its position, between ReConnect and GetSerial, and not by name or by
            // the DispId above it. Moving, removing or adding a member before it shifts every
            // later slot, so calls would run the wrong native function without any error at
            // compile time. The return value uses the default bool marshalling for COM methods;
            // adding a MarshalAs attribute here would change how the native value is read.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GetSerial
        /// </summary>
        /// <returns>
        /// Returns a value of type String
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSerial();
        
        /// <summary>
        /// GetFW
        /// </summary>
        /// <returns>
        /// Returns a value of type String
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFW();
        
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>
        /// Returns a value of type String
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetType();
        
        /// <summary>
        /// GetDeviceName
        /// </summary>
        /// <returns>
        /// Returns a value of type String
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDeviceName();
        
        /// <summary>
        /// InstrumentNeedsService
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool InstrumentNeedsService();
        
        /// <summary>
        /// StartInstrumentEvents
        /// </summary>
        /// <param name="on">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call StartInstrumentEvents(on)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartInstrumentEvents([System.Runtime.InteropServices.InAttribute()] bool on);
    }
    
    /// <summary>
    /// ComInterfaceWrapper
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("BE060682-4C89-4FCA-8F28-D47978E37A62")]
    public interface ISurveyToolsServer {
        
        /// <summary>
        /// GetDeviceManager
        /// </summary>
        /// <returns>
        /// Returns a value of type DeviceManager
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EvreMex.DeviceManager GetDeviceManager();
    }
    
    /// <summary>
    /// ComInterfaceWrapper
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("F189D0A1-3E2F-4A03-B20D-7C68F84B8FCC")]
    public interface DeviceManager {
        
        /// <summary>
        /// LoadTotalStationByInterface
        /// </summary>
        /// <param name="riid">By Reference As Guid</param>
        /// <param name="Type">By Value As TSType</param>
        /// <param name="LL">By Value As TSLinklayer</param>
        /// <param name="RadioChannel">By Value As Byte</param>
        /// <param name="NetworkID">By Value As Byte</param>
        /// <param name="SN">By Value As String</param>
        /// <param name="PIN">By Value As String</param>
        /// <param name="Port">By Value As Byte</param>
        /// <param name="Baudrate">By Value As Long</param>
        /// <param name="Databits">By Value As Long</param>
        /// <param name="Parity">By Value As TSParity</param>
        /// <param name="Stopbits">By Value As Long</param>
        /// <param name="DeviceServerIP">By Value As String</param>
        /// <param name="DeviceServerPort">By Value As Long</param>
        /// <param name="ActiveDevice">By Value As String</param>
        /// <param name="LogFile">By Value As String</param>
        /// <param name="LogFilePath">By Value As String</param>
        /// <returns>
        /// Returns a value of type IUnknown, the device asked for by riid
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object LoadTotalStationByInterface([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid, [System.Runtime.InteropServices.InAttribute()] EvreMex.TSType Type, [System.Runtime.InteropServices.InAttribute()] EvreMex.TSLinklayer LL, [System.Runtime.InteropServices.InAttribute()] byte RadioChannel, [System.Runtime.InteropServices.InAttribute()] byte NetworkID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SN, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PIN, [System.Runtime.InteropServices.InAttribute()] byte Port, [System.Runtime.InteropServices.InAttribute()] int Baudrate, [System.Runtime.InteropServices.InAttribute()] int Databits, [System.Runtime.InteropServices.InAttribute()] EvreMex.TSParity Parity, [System.Runtime.InteropServices.InAttribute()] int Stopbits, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceServerIP, [System.Runtime.InteropServices.InAttribute()] int DeviceServerPort, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActiveDevice, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFilePath);
        
        /// <summary>
        /// LoadGNSSByInterface
        /// </summary>
        /// <param name="riid">By Reference As Guid</param>
        /// <param name="Type">By Value As GNSSType</param>
        /// <param name="LinkLayer">By Value As Long</param>
        /// <param name="Port">By Value As String</param>
        /// <param name="Baudrate">By Value As Long</param>
        /// <param name="Databits">By Value As Long</param>
        /// <param name="Parity">By Value As String</param>
        /// <param name="Stopbits">By Value As Long</param>
        /// <param name="Wireless">By Value As Boolean</param>
        /// <param name="LogFile">By Value As String</param>
        /// <param name="LogFilePath">By Value As String</param>
        /// <returns>
        /// Returns a value of type IUnknown, the device asked for by riid
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object LoadGNSSByInterface([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid, [System.Runtime.InteropServices.InAttribute()] EvreMex.GNSSType Type, [System.Runtime.InteropServices.InAttribute()] int LinkLayer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Port, [System.Runtime.InteropServices.InAttribute()] int Baudrate, [System.Runtime.InteropServices.InAttribute()] int Databits, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Parity, [System.Runtime.InteropServices.InAttribute()] int Stopbits, [System.Runtime.InteropServices.InAttribute()] bool Wireless, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFilePath);
    }
    
    /// <summary>
    /// ComInterfaceWrapper
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("52CAD063-B05E-440B-989C-F6C0027E4F49")]
    public interface _IProgressReport {
        
        /// <summary>
        /// OnProgressReport
        /// </summary>
        /// <param name="Progress">By Value As Long</param>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OnProgressReport([System.Runtime.InteropServices.InAttribute()] int Progress);
        
        /// <summary>
        /// OnProgressReportType
        /// </summary>
        /// <param name="Type">By Value As ProgressReportTypes</param>
        /// <remarks>
        /// Call-Syntax: Call OnProgressReportType(Type)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgressReportType([System.Runtime.InteropServices.InAttribute()] EvreMex.ProgressReportTypes Type);
    }
}
