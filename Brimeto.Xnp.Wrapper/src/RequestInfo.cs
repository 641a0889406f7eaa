/*
 * Holds the result of a request or event send: a status, an optional error and a command handle.
 * IsOk is true only for RequestStatus.Ok, and every constructor chains to the three-argument one,
 * with the handle defaulting to 0 and the error to null.
 */
using Brimeto.Core.XnpProtocol;

namespace Brimeto.Xnp.Wrapper
{
        public class RequestInfo : IRequestInfo
        {
            public RequestStatus Status { get; protected set; }

            public GenericError ErrorInfo { get; protected set; }

            /// <summary>
            /// Unlike Status and ErrorInfo, which only subclasses can change, the handle can be set
            /// by any caller after construction.
            /// </summary>
            public byte CommandHandle { get; set; }

            public bool IsOk
            {
                get { return Status == RequestStatus.Ok; }
            }

            public RequestInfo() : this(RequestStatus.Ok, null, 0)
            { }

            /// <summary>
            /// Takes the status and the handle's low byte from a header, with no error.
            /// </summary>
            public RequestInfo(FiHeader fiHeader) : this(fiHeader.RequestStatus, null, (byte)fiHeader.CommandHandle)
            { }

            public RequestInfo(RequestStatus requestStatus) : this(requestStatus, null, 0)
            { }

            public RequestInfo(RequestStatus requestStatus, GenericError errorInfo)
                : this(requestStatus, errorInfo, 0)
            { }

            public RequestInfo(RequestStatus status, GenericError errorInfo, byte commandHandle)
            {
                Status = status;
                ErrorInfo = errorInfo;
                CommandHandle = commandHandle;
            }

            public override string ToString()
            {
                // For example, handle 5 with ErrorProtocol and error code 2 prints as "[5]
                // [ErrorProtocol, 2, <error string>]".
                if (ErrorInfo != null)
                    return string.Format("[{0}] [{1}, {2}, {3}]", CommandHandle, Status, ErrorInfo.ErrorCode, ErrorInfo.ErrorString);
                return string.Format("[{0}] [{1}]", CommandHandle, Status);
            }
        }
}
