using System;
using System.Threading;
using System.Collections;

namespace Brimeto.Sally.Common.Vision
{
    /// <summary>
    /// Thread safe version of the queue class
    /// </summary>
    internal class SynchronizedQueue : Queue
    {
        private readonly object _syncObj;
        private readonly Queue _q;

        /// <summary>
        /// Only Count, Enqueue and Dequeue go to the wrapped queue under the lock; other inherited
        /// members act on this instance's own empty base queue.
        /// </summary>
        public SynchronizedQueue(Queue q)
        {
            // Locks on the wrapped queue's SyncRoot, so callers locking that root directly stay in
            // step with these methods.
            _syncObj = q.SyncRoot;
            _q = q;
        }

        /// <summary>
        /// Object count
        /// </summary>
        public override int Count
        {
            get
            {
                int c;
                lock (_syncObj)
                {
                    c = _q.Count;
                }
                return c;
            }
        }
        
        /// <summary>
        /// Adds an item to the back of the queue
        /// </summary>
        /// <param name="v">Object to be added</param>
        public override void Enqueue(object v)
        {
            lock (_syncObj)
            {
                _q.Enqueue(v);
            }
        }

        /// <summary>
        /// Removes an object from the front of the queue
        /// </summary>
        /// <returns>Object at the front of the queue</returns>
        public override object Dequeue()
        {
            object v;
            lock (_syncObj)
            {
                // Dequeue on an empty queue throws InvalidOperationException; the lock is released
                // first.
                v = _q.Dequeue();
            }
            return v;
        }
    }
}
