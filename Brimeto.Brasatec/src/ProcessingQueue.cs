/*
 * Runs a single long-lived background task that takes items from a FIFO queue one at a time and
 * raises DoWork for each of them. Any exception from a handler goes to WorkException instead of
 * ending the task. Producers call QueueForWork, which lets a subclass skip same-type duplicates
 * and drops the oldest items when the queue grows past MaxQueueSize. WaitForIdle blocks until the
 * task has drained the queue. Stop ends the task and gives it one second to exit.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Brimeto.Brasatec
{
    public class ProcessingQueue<T>
    {
        public delegate void DoWorkDlgt(object sender, ProcessingQueueEventArgs<T> args);

        public delegate void WorkExceptionDlgt(object sender, ProcessingQueueExceptionEventArgs<T> args);

        private readonly Task _producerThread;
        private readonly Queue<T> _workQueue;
        /// <summary>
        /// This is an auto-reset event, so one Set wakes the worker once. That is enough for
        /// several queued items, because the drain loop keeps running until the queue is empty.
        /// </summary>
        private readonly EventWaitHandle _waitEvent;
        /// <summary>
        /// The worker sets this each time it goes back to waiting, which marks the queue as
        /// drained.
        /// </summary>
        private readonly ManualResetEvent _emptyQueue = new ManualResetEvent(false);
        private bool _finished;
        /// <summary>
        /// ClearWorkItems sets this flag and QueueForWork clears it. WaitForIdle returns its
        /// negation.
        /// </summary>
        private bool _interrupted;

        public ProcessingQueue()
        {
            _workQueue = new Queue<T>();
            _waitEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
            _producerThread = Task.Factory.StartNew(ProcessQueueWork, TaskCreationOptions.LongRunning);
            MaxQueueSize = int.MaxValue;
            _interrupted = false;
        }

        public int MaxQueueSize { get; set; }

        public event DoWorkDlgt DoWork;

        public event WorkExceptionDlgt WorkException;

        public bool WaitForIdle()
        {
            if (!_finished)
            {
                // _emptyQueue is reset before the worker is woken, so the worker's pass through the
                // drain loop sets it again after the reset and the wait below cannot hang.
                _emptyQueue.Reset();
                _waitEvent.Set();
                _emptyQueue.WaitOne();
            }
            return !_interrupted;
        }

        protected virtual void OnDuplicateFound(T oldItem, T newItem, out bool skip)
        {
            skip = false;
        }

        public void QueueForWork(T work)
        {
            lock (_workQueue)
            {
                foreach (var item in _workQueue)
                {
                    // Only runtime types are compared here, not values, so each queued item of the
                    // same type is offered to OnDuplicateFound.
                    if (work.GetType() == item.GetType())
                    {
                        OnDuplicateFound(item, work, out var skip);
                        if (skip)
                        {
                            // A skipped item is neither enqueued nor followed by a wake-up.
                            return;
                        }
                    }
                }
                _workQueue.Enqueue(work);
                _interrupted = false;
                // Trimming removes items from the head of the queue. With MaxQueueSize 2 and A, B
                // already queued, adding C drops A.
                while (_workQueue.Count > MaxQueueSize)
                {
                    _workQueue.Dequeue();
                }
            }
            _waitEvent.Set();
        }

        /// <summary>
        /// Clearing does not wake the worker. An item it has already dequeued still runs.
        /// </summary>
        public void ClearWorkItems()
        {
            lock (_workQueue)
            {
                _workQueue.Clear();
                _interrupted = true;
            }
        }

        public void Stop()
        {
            if (!_finished)
            {
                _finished = true;
                _waitEvent.Set();
                // On timeout the failure is reported through WorkException with a default item,
                // not thrown. Later calls do nothing because _finished is already set.
                if (!_producerThread.Wait(1000))
                {
                    OnWorkException(new ProcessingQueueExceptionEventArgs<T>(new Exception(string.Format("ProcessingQueue<{0}> could not get stopped", typeof(T))), default(T)));
                }
            }
        }

        protected void ProcessQueueWork()
        {
            bool gotItem;
            while (!_finished)
            {
                _emptyQueue.Set();
                _waitEvent.WaitOne();
                T item;
                // The lock is held only while dequeuing, so handlers run unlocked and QueueForWork
                // can add items while work is in progress.
                do
                {
                    item = default(T);
                    gotItem = false;
                    lock (_workQueue)
                    {
                        if (_workQueue.Count > 0)
                        {
                            item = _workQueue.Dequeue();
                            gotItem = true;
                        }
                    }

                    if (gotItem)
                    {
                        try
                        {
                            OnDoWork(new ProcessingQueueEventArgs<T>(item));
                        }
                        catch (Exception ex)
                        {
                            OnWorkException(new ProcessingQueueExceptionEventArgs<T>(ex, item));
                        }
                    }
                }
                while (gotItem);
            }
        }

        protected virtual void OnDoWork(ProcessingQueueEventArgs<T> workEventArgs)
        {
            // With no handler attached, items are still dequeued and simply dropped.
            if (DoWork != null)
            {
                DoWork(this, workEventArgs);
            }
        }

        protected virtual void OnWorkException(ProcessingQueueExceptionEventArgs<T> workExceptionArgs)
        {
            if (WorkException != null)
            {
                WorkException(this, workExceptionArgs);
            }
        }
    }
}
