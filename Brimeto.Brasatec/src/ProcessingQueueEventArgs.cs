using System;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Processing queue specified object event arguments
    /// </summary>
    /// <typeparam name="T">Generic type that named param</typeparam>
    public class ProcessingQueueEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Holds the queued item as passed in; a null work item is accepted.
        /// </summary>
        private T work;

        /// <summary>
        /// Generic work property
        /// </summary>
        public T Work
        {
            // Read-only to handlers because the setter is private.
            get { return work; }
            private set { work = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="work">generic work parameter 
        /// </param>
        public ProcessingQueueEventArgs(T work)
        {
            // Assigned once here, so handlers all see the same work item.
            this.Work = work;
        }
    }

    /// <summary>
    /// Processing queue specified object exception event arguments
    /// </summary>
    /// <typeparam name="T">Generic type that named param</typeparam>
    public class ProcessingQueueExceptionEventArgs<T> : EventArgs
    {
        /// <summary>
        /// May be null if the constructor is given null; no check is made.
        /// </summary>
        private Exception exception;

        /// <summary>
        /// Exception that occurred
        /// </summary>
        public Exception Exception
        {
            get { return exception; }
            // Private so handlers cannot replace the failure they were given.
            private set { exception = value; }
        }

        /// <summary>
        /// Generic class property
        /// </summary>
        private T work;

        /// <summary>
        /// Object that causes exception
        /// </summary>
        public T Work
        {
            get { return work; }
            private set { work = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="e">Exception that occurred</param>
        /// <param name="work">Object that causes exception</param>
        public ProcessingQueueExceptionEventArgs(Exception e, T work)
        {
            // Exception and work are both stored unchecked so a handler can relate the failure to
            // the item that caused it.
            this.Exception = e;
            this.Work = work;
        }
    }
}
