using System;

namespace Brimeto.Brasatec.Interfaces.Diagnostics
{
    /// <summary>
    /// The diagnostics interface is used for providing additional diagnostic operations.
    /// This interface may change in the future so it is recommended to stay with the
    /// most predefined operations whenever possible.
    /// For accessing the diagnostic interface use one of the IBrasatecLibrary.GetDiagnostic() methods.
    /// </summary>
    public interface IBrasatecDiagnostics : IBrasatecInterface
    {
        /// <summary>
        /// Fires when a raw message is received on the specified communication channel.
        /// </summary>
        event EventHandler<RawMessageArgs> RawMessageReceived;

        /// <summary>
        /// Sends a raw set command.
        /// </summary>
        /// <param name="id">The command id.</param>
        /// <param name="command">The command string.</param>
        /// <param name="responseId">The response id.</param>
        void SendSetCommand(uint id, byte[] command, uint responseId);

        /// <summary>
        /// Begins a raw set command.
        /// </summary>
        /// <param name="id">The command id.</param>
        /// <param name="command">The command string.</param>
        /// <param name="responseId">The response id.</param>
        /// <param name="callback">The callback.</param>
        IAsyncResult BeginSendSetCommand(uint id, byte[] command, uint responseId, AsyncCallback callback);

        /// <summary>
        /// Begins a raw set command.
        /// </summary>
        /// <param name="id">The command id.</param>
        /// <param name="command">The command string.</param>
        /// <param name="responseId">The response id.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        IAsyncResult BeginSendSetCommand(uint id, byte[] command, uint responseId, AsyncCallback callback, object state);

        /// <summary>
        /// Ends a raw set command.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndSendSetCommand(IAsyncResult asyncResult);

        /// <summary>
        /// Sends a raw get command.
        /// </summary>
        /// <param name="id">The command id.</param>
        /// <param name="command">The command string.</param>
        /// <param name="responseId">The response id.</param>
        byte[] SendGetCommand(uint id, byte[] command, uint responseId);

        /// <summary>
        /// Begins a raw get command.
        /// </summary>
        /// <param name="id">The command id.</param>
        /// <param name="command">The command string.</param>
        /// <param name="responseId">The response id.</param>
        /// <param name="callback">The callback.</param>
        IAsyncResult BeginSendGetCommand(uint id, byte[] command, uint responseId, AsyncCallback callback);

        /// <summary>
        /// Begins a raw get command.
        /// </summary>
        /// <param name="id">The command id.</param>
        /// <param name="command">The command string.</param>
        /// <param name="responseId">The response id.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        IAsyncResult BeginSendGetCommand(uint id, byte[] command, uint responseId, AsyncCallback callback, object state);

        /// <summary>
        /// Ends a raw get command.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        byte[] EndSendGetCommand(IAsyncResult asyncResult);
    }
}
