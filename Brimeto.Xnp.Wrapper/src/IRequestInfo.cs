using Brimeto.Core.XnpProtocol;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Result of a request sent to an XNP server.
    /// </summary>
    public interface IRequestInfo
    {
        /// <summary>
        /// True if the request succeeded.
        /// </summary>
        bool IsOk { get; }

        /// <summary>
        /// Status of the request.
        /// </summary>
        RequestStatus Status { get; }

        /// <summary>
        /// Additional error information.
        /// </summary>
        GenericError ErrorInfo { get; }

        /// <summary>
        /// Command handle used by the request.
        /// </summary>
        byte CommandHandle { get; }
    }//End Interface IRequestInfo
}//End Namespace Brimeto.Xnp.Wrapper
