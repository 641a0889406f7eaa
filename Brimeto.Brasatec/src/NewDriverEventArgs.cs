/*
 * Event data carrying one driver, assigned only in the constructor and read-only to subscribers.
 */
using System;

namespace Brimeto.Brasatec
{
    public class NewDriverEventArgs : EventArgs
    {
        public NewDriverEventArgs(IDriver driver)
        {
            Driver = driver;
        }

        public IDriver Driver { get; private set; }
    }
}
