/*
 * Carries an FI header and an optional GenericError as an IEventData object, so a failure can
 * travel through the same event path as device events. IsOk and ToString read the header's
 * RequestStatus, so they throw NullReferenceException when the header is null, as it is after the
 * parameterless constructor.
 */
using System;

namespace Brimeto.Xnp.Wrapper
{
    using Brimeto.Types.Devices;
    using Brimeto.Core.XnpProtocol;

    /// <summary>
    /// Class to pass back an error message as an event. Used to indicate that the connection has been lost
    /// </summary>
    public class ErrorEvent : DeviceFuncBase, IEventData, IFunctionBase
    {
        public ErrorEvent()
            : this(null, null)
        {
        }

        public ErrorEvent(FiHeader fiHeader)
            : this(fiHeader, null)
        {
        }

        public ErrorEvent(FiHeader fiHeader, GenericError errorInfo)
        {
            this.EventFiHeader = fiHeader;

            this.ErrorInfo = errorInfo;
        }

        public FiHeader EventFiHeader
        {
            get;
            protected set;
        }

        public GenericError ErrorInfo
        {
            get;
            protected set;
        }

        public bool IsOk
        {
            get
            {
                return (EventFiHeader.RequestStatus == RequestStatus.Request_SUCCESS);
            }
        }

        public override bool IsInternal
        {
            get { return false; }
        }

        public override Brimeto.Types.CalrivoFIMessageType MessageType
        {
            get { return Brimeto.Types.CalrivoFIMessageType.Event; }
        }

        /// <summary>
        /// The function id, name and interface id all throw NotSupportedException, so callers must
        /// not read them from this event.
        /// </summary>
        public override byte Func_Id
        {
            get { throw new NotSupportedException(); }
        }

        public override string Func_Name
        {
            get { throw new NotSupportedException(); }
        }

        public override byte Func_InterfaceId
        {
            get { throw new NotSupportedException(); }
        }

        public override string ToString()
        {
            if (ErrorInfo != null)
            {
                // For example, error code 12 with text "Link lost" gives "[<status>, 12] Link
                // lost"; the code is cast to ushort before formatting.
                return string.Format("[{0}, {1}] {2}", this.EventFiHeader.RequestStatus, (ushort)ErrorInfo.ErrorCode, ErrorInfo.ErrorString);
            }
            else
            {
                return string.Format("[{0}] No additional info.", this.EventFiHeader.RequestStatus);
            }
        }
    }
}
