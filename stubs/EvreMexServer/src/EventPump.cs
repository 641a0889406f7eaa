// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Collections.Generic;
using System.Threading;

namespace EvreMex
{
    /// <summary>
    /// The device's event thread. Like the native server, a simulated device delivers its events
    /// from its own thread, after the call that caused them has returned; actions run one at a
    /// time in the order they fall due.
    /// </summary>
    internal sealed class EventPump
    {
        private readonly object _lock = new object();
        private readonly List<KeyValuePair<DateTime, Action>> _pending = new List<KeyValuePair<DateTime, Action>>();
        private readonly string _name;
        private Thread _thread;

        public EventPump(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Runs action on the event thread after delayMilliseconds.
        /// </summary>
        public void Post(int delayMilliseconds, Action action)
        {
            DateTime due = DateTime.UtcNow.AddMilliseconds(delayMilliseconds);
            lock (_lock)
            {
                int index = _pending.FindIndex(p => p.Key > due);
                _pending.Insert(index < 0 ? _pending.Count : index, new KeyValuePair<DateTime, Action>(due, action));
                if (_thread == null)
                {
                    _thread = new Thread(Run) { IsBackground = true, Name = _name };
                    _thread.Start();
                }

                Monitor.PulseAll(_lock);
            }
        }

        /// <summary>
        /// Drops every action not yet run.
        /// </summary>
        public void Clear()
        {
            lock (_lock)
            {
                _pending.Clear();
                Monitor.PulseAll(_lock);
            }
        }

        private void Run()
        {
            while (true)
            {
                Action action;
                lock (_lock)
                {
                    while (true)
                    {
                        if (_pending.Count > 0)
                        {
                            TimeSpan wait = _pending[0].Key - DateTime.UtcNow;
                            if (wait <= TimeSpan.Zero)
                            {
                                break;
                            }

                            Monitor.Wait(_lock, wait);
                        }
                        else if (!Monitor.Wait(_lock, 2000) && _pending.Count == 0)
                        {
                            // Idle: the thread ends; the next Post starts another.
                            _thread = null;
                            return;
                        }
                    }

                    action = _pending[0].Value;
                    _pending.RemoveAt(0);
                }

                action();
            }
        }
    }
}
