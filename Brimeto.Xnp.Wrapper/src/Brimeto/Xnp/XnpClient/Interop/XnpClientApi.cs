/*
 * Declares P/Invoke entry points into the native XnpClientX86.dll library. They open, create,
 * switch, activate and close links over TCP or a COM port, send requests and events to device
 * addresses, and install raw-data and trace callbacks. The wrapper methods turn each non-null
 * managed delegate into a native function pointer with Marshal.GetFunctionPointerForDelegate and
 * pass IntPtr.Zero for a null one. They then forward the call and return the native int result,
 * except where a wrapper throws or retries. The linkHandle that the connect and create calls write
 * through ref is the handle the other entry points take, and ParseXnpClientResult turns a returned
 * code into text.
 */
using System;
using System.Runtime.InteropServices;
using Brimeto.Types;

namespace Brimeto.Xnp.XnpClient.Interop
{
    public class XnpClientApi
    {
        /// <summary>
        /// The short CallXnpConnectLink overload passes this as tcpPingTimeout; no unit is applied
        /// to it in this class.
        /// </summary>
        public const int DefaultTcpClientPing = 9000;

        /// <summary>
        /// Marshals both strings as ANSI (LPStr), and the port is passed as text, not as a number.
        /// linkHandle and clientAddress are passed by reference so the native side can write them.
        /// The wrappers here call XnpConnectLinkEx instead of this entry point.
        /// </summary>
        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpConnectLink")]
        public static extern int XnpConnectLink(
            [In, MarshalAs(UnmanagedType.LPStr)] string ipAddress, 
            [In, MarshalAs(UnmanagedType.LPStr)] string ipPort, 
            uint timeout, 
            IntPtr eventCallback, 
            IntPtr connectCallback, ref 
            uint linkHandle, ref 
            uint clientAddress);

        /// <summary>
        /// Same as XnpConnectLink plus tcpPingTimeout, and it is the TCP connect entry point that
        /// both CallXnpConnectLink overloads reach.
        /// </summary>
        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpConnectLinkEx")]
        public static extern int XnpConnectLinkEx(
            [In, MarshalAs(UnmanagedType.LPStr)] string ipAddress, 
            [In, MarshalAs(UnmanagedType.LPStr)] string ipPort, 
            uint timeout, 
            IntPtr eventCallback, 
            IntPtr connectCallback, ref 
            uint linkHandle, ref 
            uint clientAddress, 
            uint tcpPingTimeout);

        /// <summary>
        /// Unlike the TCP calls, the port name is marshalled as a wide string (LPWStr).
        /// CallXnpConnectLinkCirronet adds the device-namespace prefix before calling this.
        /// </summary>
        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpConnectLinkCirronet")]
        public static extern int XnpConnectLinkCirronet(
            [In, MarshalAs(UnmanagedType.LPWStr)] string comPortName, 
            sbyte networkNumber, 
            byte lockoutKey, 
            uint timeout, 
            IntPtr eventCallback, 
            IntPtr connectCallback, ref 
            uint linkHandle, ref 
            uint clientAddress,
            uint pingTimeout,
            XnpClientCirronetCarrierDetectMethod carrierDetectMethod);

        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpDisconnectLink")]
        public static extern int XnpDisconnectLink(uint linkHandle);

        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpSetupConnection")]
        public static extern int XnpSetupConnection(uint linkHandle, uint deviceAddress, IntPtr eventCallback);

        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpDeleteConnection")]
        public static extern int XnpDeleteConnection(uint linkHandle, uint deviceAddress);

        /// <summary>
        /// SizeParamIndex = 2 tells the marshaler that requestLength gives the element count of
        /// requestBuffer. responseLength is out-only, so the capacity of responseBuffer is not
        /// passed through this signature. The array the caller allocates must therefore be large
        /// enough for whatever the native side writes.
        /// </summary>
        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpSendRequest")]
        public static extern int XnpSendRequest(uint linkHandle, uint deviceAddress, int requestLength, 
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] requestBuffer
            , out int responseLength, 
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] byte[] responseBuffer
            , int useXnpCounter);

        /// <summary>
        /// One-way counterpart of XnpSendRequest: it sends eventLength bytes and takes no response
        /// buffer.
        /// </summary>
        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpSendEvent")]
        public static extern int XnpSendEvent(uint linkHandle, uint deviceAddress, int eventLength,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] eventBuffer, 
            int useXnpCounter);

        [DllImport("XnpClientX86.dll"
            , EntryPoint = "SetRawCallbacks")]
        public static extern int SetRawCallbacks(uint linkHandle, 
            IntPtr rawReceiveCallback, 
            IntPtr rawSendCallback);

        [DllImport("XnpClientX86.dll"
            , EntryPoint = "SetClientTraceCallbacks")]
        public static extern int SetClientTraceCallbacks(uint linkHandle, IntPtr isTraceActiveCallback, IntPtr traceEventCallback);

        /// <summary>
        /// Builds a COM-port link but, unlike XnpConnectLinkCirronet, takes no timeout and returns
        /// no client address. XnpActivateLink is the entry point here that takes a link handle and
        /// timeout and yields a client address.
        /// </summary>
        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpCreateLinkCirronet")]
        public static extern int XnpCreateLinkCirronet(
            [In, MarshalAs(UnmanagedType.LPWStr)] string comPortName, 
            sbyte networkNumber, 
            byte lockoutKey, 
            IntPtr eventCallback, 
            IntPtr connectCallback, 
            ref uint link_handle, 
            uint ping_tmo,
            XnpClientCirronetCarrierDetectMethod carrierDetectMethod);

        /// <summary>
        /// TCP counterpart of XnpCreateLinkCirronet, likewise without a connect timeout or client
        /// address.
        /// </summary>
        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpCreateLinkTcp")]
        public static extern int XnpCreateLinkTcp(
            [In, MarshalAs(UnmanagedType.LPStr)] string ipAddress, 
            [In, MarshalAs(UnmanagedType.LPStr)] string ipPort, 
            IntPtr eventCallback, 
            IntPtr connectCallback, 
            ref uint linkHandle, 
            uint pingTimeout);

        /// <summary>
        /// Works on an existing linkHandle rather than creating one, and takes both a connect
        /// timeout and a ping timeout.
        /// </summary>
        [DllImport("XnpClientX86.dll"
            , EntryPoint = "SwitchLinkToTcp")]
        public static extern int SwitchLinkToTcp(
            uint linkHandle,
            [In, MarshalAs(UnmanagedType.LPStr)] string ipAddress, 
            [In, MarshalAs(UnmanagedType.LPStr)] string ipPort, 
            uint connectTimeout, 
            uint pingTimeout);

        /// <summary>
        /// Has no wrapper in this class, so callers pass comPortName exactly as the native side
        /// should receive it, without the prefix the Cirronet wrappers add.
        /// </summary>
        [DllImport("XnpClientX86.dll"
            , EntryPoint = "SwitchLinkToCirronet")]
        public static extern int SwitchLinkToCirronet(
            uint linkHandle,
            [In, MarshalAs(UnmanagedType.LPWStr)] string comPortName,
            sbyte networkNumber,
            byte lockoutKey,
            uint connectTimeout,
            uint pingTimeout,
            XnpClientCirronetCarrierDetectMethod carrierDetectMethod);

        [DllImport("XnpClientX86.dll"
            , EntryPoint = "XnpActivateLink")]
        public static extern int XnpActivateLink(uint linkHandle, uint timeout, ref uint clientAddress);

        /// <summary>
        /// The caller supplies the StringBuilder as the output buffer. protocolTagSize goes in as
        /// its capacity and comes back as the tag length, which CallXnpGetServerProtocolInfo uses
        /// to size a second call.
        /// </summary>
        [DllImport("XnpClientX86.dll"
        , EntryPoint = "XnpGetServerProtocolInfo")]
        public static extern int XnpGetServerProtocolInfo(uint linkHandle, 
            [Out, MarshalAs(UnmanagedType.LPStr)]System.Text.StringBuilder protocolTag, 
            ref int protocolTagSize, 
            out ushort protocolVersion);

        #region Wrapper Methods

        /// <summary>
        /// Signature that native code calls back into through the pointer made from
        /// connectCallback.
        /// </summary>
        public delegate void XnpConnectCallback(uint clientAddress);

        /// <summary>
        /// SizeParamIndex = 1 makes the marshaler build buffer with length elements from the native
        /// pointer.
        /// </summary>
        public delegate void XnpEventCallback(uint deviceAddress, int length, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]byte[] buffer);

        /// <summary>
        /// Fills in DefaultTcpClientPing as the ping timeout and delegates to the full overload.
        /// </summary>
        public static int CallXnpConnectLink(string ipAddress,
            string ipPort,
            uint timeout,
            XnpEventCallback eventCallback,
            XnpConnectCallback connectCallback,
            ref uint linkHandle,
            ref uint clientAddress)
        {
            return CallXnpConnectLink(ipAddress,
                ipPort,
                timeout,
                eventCallback,
                connectCallback,
                ref linkHandle,
                ref clientAddress,
                DefaultTcpClientPing);
        }

        public static int CallXnpConnectLink(string ipAddress,
            string ipPort,
            uint timeout,
            XnpEventCallback eventCallback,
            XnpConnectCallback connectCallback,
            ref uint linkHandle,
            ref uint clientAddress,
            uint tcpPingTimeout)
        {
            // A null delegate reaches native code as a zero pointer rather than an exception.
            IntPtr eventCallbackPtr = IntPtr.Zero;
            IntPtr connectCallbackPtr = IntPtr.Zero;

            if (eventCallback != null)
            {
                // The pointer does not keep the delegate alive. The caller must hold a reference
                // to each delegate for as long as native code may call it, or the garbage
                // collector can reclaim it.
                eventCallbackPtr = Marshal.GetFunctionPointerForDelegate(eventCallback);
            }
            if (connectCallback != null)
            {
                connectCallbackPtr = Marshal.GetFunctionPointerForDelegate(connectCallback);
            }

            // Returns the native result code unchanged; ParseXnpClientResult can turn it into
            // text.
            return XnpConnectLinkEx(ipAddress,
                ipPort,
                timeout,
                eventCallbackPtr,
                connectCallbackPtr,
                ref linkHandle,
                ref clientAddress,
                tcpPingTimeout);
        }

        public static int CallXnpConnectLinkCirronet(string comPortName,
            sbyte networkNumber, byte lockoutKey,
            uint timeout,
            XnpEventCallback eventCallback, XnpConnectCallback connectCallback,
            ref uint linkHandle, ref uint clientAddress,
            uint pingTimeout,
            XnpClientCirronetCarrierDetectMethod carrierDetectMethod)
        {
            IntPtr eventCallbackPtr = IntPtr.Zero;
            IntPtr connectCallbackPtr = IntPtr.Zero;

            if (eventCallback != null)
            {
                eventCallbackPtr = Marshal.GetFunctionPointerForDelegate(eventCallback);
            }
            if (connectCallback != null)
            {
                connectCallbackPtr = Marshal.GetFunctionPointerForDelegate(connectCallback);
            }

            // Turns a plain name into the Win32 device-namespace form, for example "COM3" becomes
            // \\.\COM3. Windows requires this form for ports such as COM10 and higher.
            string realComPortName = string.Format("\\\\.\\{0}", comPortName);
            return XnpConnectLinkCirronet(realComPortName, 
                networkNumber, lockoutKey, 
                timeout, 
                eventCallbackPtr, connectCallbackPtr, 
                ref linkHandle, ref clientAddress, 
                pingTimeout,
                carrierDetectMethod);
        }

        /// <summary>
        /// The same delegate-to-pointer conversion as the connect wrappers, applied to one device
        /// address on an existing link.
        /// </summary>
        public static int CallXnpSetupConnection(uint linkHandle, uint deviceAddress, XnpEventCallback eventCallback)
        {
            // Address 0 is rejected with an exception before any native call, so no result code is
            // returned in that case.
            if (deviceAddress == 0)
            {
                throw new ArgumentOutOfRangeException("deviceAddress", "deviceAddress value of 0 is not valid");
            }

            IntPtr eventCallbackPtr = IntPtr.Zero;

            if (eventCallback != null)
            {
                eventCallbackPtr = Marshal.GetFunctionPointerForDelegate(eventCallback);
            }
            return XnpSetupConnection(linkHandle, deviceAddress, eventCallbackPtr);
        }

        /// <summary>
        /// Native code hands the received bytes to the callback. The callback reports a replacement
        /// length and buffer through its out parameters.
        /// </summary>
        public delegate void XnpRawReceiveCallback(
            int receivedLength, 
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)]byte[] receivedBuffer, 
            out int modifiedLength, 
            out byte[] modifiedBuffer);

        /// <summary>
        /// Same shape as the receive callback, applied to outgoing bytes before they are sent.
        /// </summary>
        public delegate void XnpRawSendCallback(
            int sendLength,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]
            byte[] sendBuffer, 
            out int modifiedLength,
            out byte[] modifiedBuffer);

        /// <summary>
        /// Either callback may be null and is then passed as a zero pointer. The same delegate
        /// lifetime rule as the connect wrappers applies.
        /// </summary>
        public static int CallSetRawCallbacks(uint linkHandle, 
            XnpRawReceiveCallback rawReceiveCallback,
            XnpRawSendCallback rawSendCallback)
        {
            IntPtr rawReceiveCallbackPtr = IntPtr.Zero;
            IntPtr rawSendCallbackPtr = IntPtr.Zero;

            if (rawReceiveCallback != null)
            {
                rawReceiveCallbackPtr = Marshal.GetFunctionPointerForDelegate(rawReceiveCallback);
            }

            if (rawSendCallback != null)
            {
                rawSendCallbackPtr = Marshal.GetFunctionPointerForDelegate(rawSendCallback);
            }
            return SetRawCallbacks(linkHandle, rawReceiveCallbackPtr, rawSendCallbackPtr);
        }

        /// <summary>
        /// Applies the same \\.\ prefix as CallXnpConnectLinkCirronet, so callers pass a bare name
        /// such as "COM3".
        /// </summary>
        public static int CallXnpCreateLinkCirronet(string comPortName, sbyte networkNumber, byte lockoutKey,
            XnpEventCallback eventCallback, XnpConnectCallback connectCallback,
            ref uint linkHandle, uint pingTimeout, XnpClientCirronetCarrierDetectMethod carrierDetectMethod)
        {
            IntPtr eventCallbackPtr = IntPtr.Zero;
            IntPtr connectCallbackPtr = IntPtr.Zero;

            if (eventCallback != null)
            {
                eventCallbackPtr = Marshal.GetFunctionPointerForDelegate(eventCallback);
            }
            if (connectCallback != null)
            {
                connectCallbackPtr = Marshal.GetFunctionPointerForDelegate(connectCallback);
            }

            string realComPortName = string.Format("\\\\.\\{0}", comPortName);
            return XnpCreateLinkCirronet(realComPortName, networkNumber, lockoutKey,
                eventCallbackPtr, connectCallbackPtr, ref linkHandle, pingTimeout, carrierDetectMethod);
        }

        /// <summary>
        /// Unlike CallXnpConnectLink, this has no overload that fills in DefaultTcpClientPing, so
        /// tcpPingTimeout must always be given.
        /// </summary>
        public static int CallXnpCreateLinkTcp(string ipAddress,
            string ipPort,
            XnpEventCallback eventCallback, 
            XnpConnectCallback connectCallback,
            ref uint linkHandle, uint tcpPingTimeout)
        {
            IntPtr eventCallbackPtr = IntPtr.Zero;
            IntPtr connectCallbackPtr = IntPtr.Zero;

            if (eventCallback != null)
            {
                eventCallbackPtr = Marshal.GetFunctionPointerForDelegate(eventCallback);
            }
            if (connectCallback != null)
            {
                connectCallbackPtr = Marshal.GetFunctionPointerForDelegate(connectCallback);
            }

            return XnpCreateLinkTcp(ipAddress,
                ipPort, 
                eventCallbackPtr, 
                connectCallbackPtr, ref linkHandle, tcpPingTimeout);
        }

        /// <summary>
        /// Reads the tag in at most two native calls. The first uses a 10-character buffer; if the
        /// reported length shows the tag did not fit, the buffer is enlarged and the call is
        /// repeated.
        /// </summary>
        public static int CallXnpGetServerProtocolInfo(uint linkHandle, 
            out string protocolTag,
            out ushort protocolVersion)
        {
            // Initial guess of 10 characters; longer tags are handled by the retry below.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(10);
            int protocolTagSize = sb.Capacity;

            int result = XnpGetServerProtocolInfo(linkHandle, sb, ref protocolTagSize, out protocolVersion);

            // On a failed first call the outputs are reset, so the caller gets an empty tag and
            // version 0 with the error code.
            if (result != 0)
            {
                protocolTag = string.Empty;
                protocolVersion = 0;
                return result;
            }

            // The reported length excludes the terminator, so a length equal to the capacity
            // already leaves no room for it. For example, a reported length of 12 against capacity
            // 10 grows the buffer to 13 and calls again.
            if (protocolTagSize >= sb.Capacity)
            {
                // Add space for null terminaltor
                protocolTagSize += 1;

                sb.EnsureCapacity(protocolTagSize);
                // The second call overwrites result, protocolTagSize and protocolVersion, so
                // everything below reflects this call.
                result = XnpGetServerProtocolInfo(linkHandle, sb, ref protocolTagSize, out protocolVersion);
            }

            // At this point, protocolTagSize contains the number of actual bytes copied into sb, it does not include the null terminator.
            // Assigning protocolTagSize to sb.Length will remove the null terminator and anything passed the data at the end of the 
            // buffer.
            sb.Length = protocolTagSize;

            // Return the protocol tag string
            protocolTag = sb.ToString();

            // This is the result of the last native call made: the first call when no retry
            // happened, otherwise the second.
            return result;
        }
        
        /// <summary>
        /// Returns bool, which the default delegate marshalling exposes to native code as a 4-byte
        /// Win32 BOOL.
        /// </summary>
        public delegate bool XnpClientIsTraceActiveCallback(uint traceMask, ushort channel);
        /// <summary>
        /// SizeParamIndex = 2 ties traceEventLength to the element count of traceEventBuffer.
        /// </summary>
        public delegate void XnpClientTraceEventCallback(uint traceMask, ushort channel, int traceEventLength, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)]byte[] traceEventBuffer);

        /// <summary>
        /// Either trace callback may be null, which sends a zero pointer. Non-null delegates must
        /// be kept referenced by the caller while tracing can fire.
        /// </summary>
        public static int CallSetClientTraceCallbacks(uint linkHandle,
            XnpClientIsTraceActiveCallback isTraceActiveCallback,
            XnpClientTraceEventCallback traceEventCallback)
        {
            IntPtr isTraceActiveCallbackPtr = IntPtr.Zero;
            IntPtr traceEventCallbackPtr = IntPtr.Zero;

            if (isTraceActiveCallback != null)
            {
                isTraceActiveCallbackPtr = Marshal.GetFunctionPointerForDelegate(isTraceActiveCallback);
            }

            if (traceEventCallback != null)
            {
                traceEventCallbackPtr = Marshal.GetFunctionPointerForDelegate(traceEventCallback);
            }
            return SetClientTraceCallbacks(linkHandle, isTraceActiveCallbackPtr, traceEventCallbackPtr);
        }

        #region ParseXnpClientResultMethod

        /// <summary>
        /// Converts an XnpClientResult code to a string description of its result type
        /// </summary>
        public static string ParseXnpClientResult(int result)
        {
            // The cast does not check that the int is a defined member; an undefined code still
            // reaches the overload below and ends up as "Unknown error".
            return ParseXnpClientResult((XnpClientResult)result);
        }
        
        /// <summary>
        /// Converts an XnpClientResult code to a string description of its result type
        /// </summary>
        public static string ParseXnpClientResult(XnpClientResult result)
        {
            // Stays in place when no enum member equals result.
            string txt_Result = "Unknown error";

            Array values = EnumHelper.GetValues<XnpClientResult>();
            if (values != null && values.Length > 0)
            {
                // Compares result against every member; a match replaces the default text with
                // that member's name.
                foreach (XnpClientResult r in values)
                {
                    if (r == result)
                    {
                        txt_Result = string.Format("{0}", r);
                    }
                }
            }
            // For a defined code both placeholders print the member name, because result is itself
            // the enum. For an undefined code such as 12345, the text is "XnpClientResult: Unknown
            // error (12345)".
            return string.Format("XnpClientResult: {0} ({1})", txt_Result, result);;
        }

        #endregion

        #endregion
    }
}
