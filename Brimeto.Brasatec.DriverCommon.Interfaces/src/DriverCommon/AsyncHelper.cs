using System;
using System.Threading;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Runs a synchronous method on the thread pool behind a Begin/End pair. EndMethod waits for
    /// the method to finish, then rethrows its exception or returns its result.
    /// </summary>
    public static class AsyncHelper
    {
        public static IAsyncResult BeginMethod(Action method, AsyncCallback callback, object state)
        {
            return Start(() => { method(); return null; }, callback, state);
        }

        public static IAsyncResult BeginMethod<T>(Action<T> method, T arg, AsyncCallback callback, object state)
        {
            return Start(() => { method(arg); return null; }, callback, state);
        }

        public static IAsyncResult BeginMethod<T1, T2>(Action<T1, T2> method, T1 arg1, T2 arg2, AsyncCallback callback, object state)
        {
            return Start(() => { method(arg1, arg2); return null; }, callback, state);
        }

        public static IAsyncResult BeginMethod<T1, T2, T3>(Action<T1, T2, T3> method, T1 arg1, T2 arg2, T3 arg3, AsyncCallback callback, object state)
        {
            return Start(() => { method(arg1, arg2, arg3); return null; }, callback, state);
        }

        public static IAsyncResult BeginMethod<TResult>(Func<TResult> method, AsyncCallback callback, object state)
        {
            return Start(() => method(), callback, state);
        }

        public static IAsyncResult BeginMethod<T, TResult>(Func<T, TResult> method, T arg, AsyncCallback callback, object state)
        {
            return Start(() => method(arg), callback, state);
        }

        /// <summary>
        /// Ends any BeginMethod call; a result the method returned is dropped.
        /// </summary>
        public static void EndMethod(IAsyncResult asyncResult)
        {
            ((AsyncMethodResult)asyncResult).End();
        }

        public static TResult EndMethod<TResult>(IAsyncResult asyncResult)
        {
            return (TResult)((AsyncMethodResult)asyncResult).End();
        }

        private static IAsyncResult Start(Func<object> method, AsyncCallback callback, object state)
        {
            var asyncResult = new AsyncMethodResult(callback, state);
            ThreadPool.QueueUserWorkItem(delegate { asyncResult.Run(method); });
            return asyncResult;
        }
    }
}
