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
}
