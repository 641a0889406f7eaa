using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using Xunit;

// Mono's WinForms and libgdiplus are not safe to use from several STA threads at once: run the test classes one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brimeto.Controls.Tests
{
    // WinForms wants a single-threaded apartment: run the body on a new STA thread, rethrow its failure.
    internal static class Sta
    {
        public static void Run(Action action)
        {
            Exception error = null;
            var thread = new Thread(() => { try { action(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
