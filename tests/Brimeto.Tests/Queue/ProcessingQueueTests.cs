using System.Threading.Tasks;
using Brimeto.Brasatec;
using Xunit;

namespace Brimeto.Tests.Queue
{
    public class ProcessingQueueTests
    {
        [Fact]
        public void WaitForIdleOnAnIdleQueueReturns()
        {
            var queue = new ProcessingQueue<int>();
            var waits = Task.Run(() => { for (var i = 0; i < 1000; i++) queue.WaitForIdle(); });

            Assert.True(waits.Wait(5000));
            queue.Stop();
        }
    }
}
