namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Signature of a method to validate an event received.
    /// </summary>
    /// <param name="sender">IXnpClient</param>
    /// <param name="headFi">XnpProtocol.FiHeader</param>
    /// <param name="eventData">Event data received.</param>
    /// <returns>True if the event is valid</returns>
    public delegate bool EventValidationDelegate(object sender, Core.XnpProtocol.FiHeader headFi, Brimeto.Types.Devices.IEventData eventData);
}
