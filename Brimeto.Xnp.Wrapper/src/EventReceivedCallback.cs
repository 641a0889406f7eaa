using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Event received delegate.
    /// </summary>
    /// <param name="eventCount">Event counter.</param>
    /// <param name="eventData">Event data received.</param>
    /// <param name="continueWaiting">If true, continue waiting for more events.</param>
    public delegate void EventReceivedCallback(int eventCount, Brimeto.Types.Devices.IEventData eventData, out bool continueWaiting);
}
