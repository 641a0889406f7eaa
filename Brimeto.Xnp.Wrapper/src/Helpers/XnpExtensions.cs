/*
 * Extension helpers for XNP headers and request results: they format a header or result as text,
 * map a header to its registered device-function type or a new instance of it, and turn an error
 * code into a name from the enum that fits the request status. GetDeviceFuncBase builds on
 * GetDeviceFuncBaseType, and Dump relies on DumpError, which in turn relies on ErrorCodeToString.
 */
using System;
using Brimeto.Core;
using Brimeto.Core.Error;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper.Reflection;
using Brimeto.Xnp.XnpClient.Interop;

namespace Brimeto.Xnp.Wrapper.Helpers
{
    /// <summary>
    /// FOR INTERNAL USE ONLY 
    /// </summary>
    public static class XnpExtensions
    {
        public static string Dump(this FiHeader fiHead)
        {
            // Lists the header fields in a fixed order, as one line of text.
            return string.Format("Status: {0}, Type: {1}, hdl: {2}, ifId: {3}, msgId: {4}, TimeOut: {5}, Off: {6}",
                                 fiHead.RequestStatus, fiHead.MessageType, fiHead.CommandHandle, fiHead.InterfaceId, fiHead.MessageId, fiHead.Timeout, fiHead.DataOffset);
        }

        public static DeviceFuncBase GetDeviceFuncBase(this FiHeader fiHeader)
        {
            DeviceFuncBase deviceFuncBase = null;
            var deviceFuncBaseType = GetDeviceFuncBaseType(fiHeader);
            if (deviceFuncBaseType != null)
            {
                // Creates a new object of the registered runtime type rather than returning the
                // registered instance; Activator.CreateInstance needs a public parameterless
                // constructor on that type.
                deviceFuncBase = (DeviceFuncBase)Activator.CreateInstance(deviceFuncBaseType);
            }
            return deviceFuncBase;
        }

        public static Type GetDeviceFuncBaseType(this FiHeader fiHeader)
        {
            Type deviceFuncBaseType = null;
            if (fiHeader != null)
            {
                DeviceFuncBase deviceFunc = null;
                bool found = false;
                // Each message type has its own table, keyed by interface id and message id
                // truncated to bytes; any other message type leaves found false, so the result is
                // null.
                switch (fiHeader.MessageType)
                {
                    case FiMessageType.DeviceRequest:
                        found = DeviceSetupHelper.RequestFunctions.TryGetValue(FunctionMap.GetKey((byte)fiHeader.InterfaceId, (byte)fiHeader.MessageId), out deviceFunc);
                        break;
                    case FiMessageType.DeviceResponse:
                        found = DeviceSetupHelper.ResponseFunctions.TryGetValue(FunctionMap.GetKey((byte)fiHeader.InterfaceId, (byte)fiHeader.MessageId), out deviceFunc);
                        break;
                    case FiMessageType.DeviceEvent:
                        found = DeviceSetupHelper.DeviceEventFunctions.TryGetValue(FunctionMap.GetKey((byte)fiHeader.InterfaceId, (byte)fiHeader.MessageId), out deviceFunc);
                        break;
                    case FiMessageType.ClientEvent:
                        found = DeviceSetupHelper.ClientEventFunctions.TryGetValue(FunctionMap.GetKey((byte)fiHeader.InterfaceId, (byte)fiHeader.MessageId), out deviceFunc);
                        break;
                }

                if (found)
                {
                    // Only the runtime type of the stored instance is used; the instance itself is
                    // not handed out.
                    deviceFuncBaseType = deviceFunc.GetType();
                }
            }
            return deviceFuncBaseType;
        }

        public static string ErrorCodeToString(this IRequestInfo requestInfo)
        {
            return ErrorCodeToString(requestInfo.Status, requestInfo.ErrorInfo);
        }

        public static string ErrorCodeToString(RequestStatus status, GenericError error)
        {
            if (error != null)
            {
                switch (status)
                {
                    case RequestStatus.ErrorRuntime:
                        // The code is truncated to a byte before conversion, and an enum value
                        // with no name prints as its number, so an undefined code shows up as
                        // digits.
                        return ((RuntimeErrorCode)(byte)error.ErrorCode).ToString();
                    case RequestStatus.ErrorCritical:
                        return ((CriticalExceptionErrorCode)(byte)error.ErrorCode).ToString();
                    case RequestStatus.ErrorProtocol:
                        return ((ProtocolErrorCode)(byte)error.ErrorCode).ToString();
                    case RequestStatus.ErrorSwClient:
                        return ((ClientSwErrorCode)(byte)error.ErrorCode).ToString();
                    case RequestStatus.ErrorClient:
                        return ((XnpClientResult)(byte)error.ErrorCode).ToString();
                    default:
                        // Statuses with no error enum, such as Error, give an empty string, as
                        // does a null error.
                        return string.Empty;
                }
            }
            return string.Empty;
        }

        public static string Dump(this IRequestInfo requestInfo)
        {
            string requestInfoMessage;
            if (requestInfo == null)
            {
                // A null requestInfo gives an empty string rather than an exception.
                requestInfoMessage = string.Empty;
            }
            else if (requestInfo.IsOk)
            {
                requestInfoMessage = string.Format("RequestStatus: {0}", requestInfo.Status);
            }
            else
            {
                requestInfoMessage = DumpError(requestInfo.Status, requestInfo.ErrorInfo);
            }
            return requestInfoMessage;
        }

        public static string DumpError(RequestStatus status, GenericError error)
        {
            // With no error info, code and message print as Unknown and the name part is empty,
            // for example "RequestStatus: ErrorProtocol, ErrorCode: (Unknown) , Message: Unknown".
            return string.Format("RequestStatus: {0}, ErrorCode: ({1}) {2}, Message: {3}",
                                 status,
                                 error != null ? error.ErrorCode.ToString() : "Unknown",
                                 ErrorCodeToString(status, error),
                                 error != null ? error.ErrorString.ToString() : "Unknown");
        }
    }
}
