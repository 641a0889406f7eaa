/*
 * Exposes events for clearing the known drivers and for announcing a new driver.
 */
using System;

namespace Brimeto.Brasatec
{
    public interface IDriverReadyListener
    {
        event EventHandler<EventArgs> ClearDrivers;
        event EventHandler<NewDriverEventArgs> NewDriver;
    }
}
