using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// The IAsyncResult handed out by AsyncHelper. It holds the method's result or exception until
    /// End is called; the callback runs on the worker thread after completion.
    /// </summary>
    internal class AsyncMethodResult : IAsyncResult
    {
        private readonly AsyncCallback _callback;
        private readonly ManualResetEvent _waitHandle = new ManualResetEvent(false);
        private volatile bool _isCompleted;
        private object _result;
        private Exception _exception;

        public AsyncMethodResult(AsyncCallback callback, object state)
        {
            _callback = callback;
            AsyncState = state;
        }

        public object AsyncState { get; private set; }

        public WaitHandle AsyncWaitHandle
        {
            get { return _waitHandle; }
        }

        public bool CompletedSynchronously
        {
            get { return false; }
        }

        public bool IsCompleted
        {
            get { return _isCompleted; }
        }

        internal void Run(Func<object> method)
        {
            try
            {
                _result = method();
            }
            catch (Exception ex)
            {
                _exception = ex;
            }

            _isCompleted = true;
            _waitHandle.Set();

            if (_callback != null)
            {
                _callback(this);
            }
        }

        /// <summary>
        /// Blocks until the method has run; its exception is rethrown with the original stack trace.
        /// </summary>
        internal object End()
        {
            _waitHandle.WaitOne();

            if (_exception != null)
            {
                ExceptionDispatchInfo.Capture(_exception).Throw();
            }

            return _result;
        }
    }
}
