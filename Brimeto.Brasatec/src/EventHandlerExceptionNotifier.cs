using System;
using System.Threading;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Common notifier to notify exceptions that occur in the event handlers
    /// </summary>
    public class EventHandlerExceptionNotifier
    {
        /// <summary>
        /// Created lazily on the first read of Instance; the public constructor still allows
        /// separate notifiers that share nothing with this one.
        /// </summary>
        private static EventHandlerExceptionNotifier instance;

        private object lockObj = new object();

        /// <summary>
        /// Constructor
        /// </summary>
        public EventHandlerExceptionNotifier() {}
            
        private EventHandler<Exception> exceptionOccured;

        /// <summary>
        /// Return the EventHandlerExceptionNotifier instance
        /// </summary>
        public static EventHandlerExceptionNotifier Instance
        {
            get 
            {
                if (instance == null)
                    instance = new EventHandlerExceptionNotifier();
                return instance;
            }
        }

        /// <summary>
        /// Event that will be notified when an exception occured
        /// </summary>
        public event EventHandler<Exception> ExceptionOccured
        {
            // Combines under compare-exchange so concurrent subscribers do not overwrite each
            // other; the loop retries until no other thread changed the field in between.
            add 
            {
                EventHandler<Exception> tempEvent = exceptionOccured;
                EventHandler<Exception> newEvent;
                EventHandler<Exception> combinedEvent;
                do
                {
                    newEvent = tempEvent;
                    combinedEvent = (EventHandler<Exception>)Delegate.Combine(newEvent, value);
                    // CompareExchange returns the value it found; if that differs from the
                    // snapshot, another add or remove won the race and the combine is redone.
                    tempEvent = Interlocked.CompareExchange(ref exceptionOccured, combinedEvent, newEvent);
                }
                while (tempEvent != newEvent); 
            }
            // Mirrors add; removing a handler that was never added leaves the list unchanged but
            // still goes through one exchange.
            remove
            {
                EventHandler<Exception> tempEvent = exceptionOccured;
                EventHandler<Exception> newEvent;
                EventHandler<Exception> reducedEvent;
                do
                {
                    newEvent = tempEvent;
                    reducedEvent = (EventHandler<Exception>)Delegate.Remove(newEvent, value);
                    tempEvent = Interlocked.CompareExchange(ref exceptionOccured, reducedEvent, newEvent);
                }
                while (tempEvent != newEvent); 
            }
        }

        /// <summary>
        /// Called by either driver to raise an exception occured event
        /// </summary>
        /// <param name="sender">The Interface Descriptor object</param>
        /// <param name="e">An exception object that contains the error information</param>
        public void OnExceptionOccured(object sender, Exception e)
        {
            // Notifications are serialized, so a slow handler blocks every other caller of this
            // method until it returns.
            lock (lockObj)
            {
                // Reads the field once so a concurrent unsubscribe cannot null it between the
                // check and the call.
                EventHandler<Exception> eventHandler = exceptionOccured;

                if (eventHandler != null)
                {
                    // A throwing handler is swallowed, and handlers after it in the invocation
                    // list are not run for this notification.
                    try
                    {
                        eventHandler(sender, e);
                    }
                    catch { } //Prevent exception in eventhandler            
                }
            }
        }
    }
}
