/*
 * Checks the queue's proxy: calls made through an interface proxy reach the wrapped object one at
 * a time and in call order, on a thread named after the queue with a -1 suffix, and none is
 * delivered after shutdown.
 */
using System.Collections.Concurrent;
using System.Threading;
using ralridor.queue;
using ralridor.timer;
using Xunit;

namespace Ralridor.Tests
{
    public class QueueTests
    {
        class Recorder : TimerListener
        {
            public readonly BlockingCollection<string> calls = new BlockingCollection<string>();

            public void timeout(string name, object context) => calls.Add(name + " on " + Thread.CurrentThread.Name);
        }

        [Fact]
        public void ProxyCallsRunInOrderOnTheQueueThreadAndStopAtShutdown()
        {
            var queue = new QueueFactory().createSingleQueue("Zaldato-Timer");
            var recorder = new Recorder();
            var proxy = (TimerListener)queue.create(recorder, typeof(TimerListener));
            proxy.timeout("a", null);
            proxy.timeout("b", null);
            Assert.True(recorder.calls.TryTake(out var first, 5000));
            Assert.True(recorder.calls.TryTake(out var second, 5000));
            Assert.Equal("a on Zaldato-Timer-1", first);
            Assert.Equal("b on Zaldato-Timer-1", second);

            // After shutdown the proxy call still returns without throwing, but the recorder gets
            // nothing within 300 ms.
            queue.shutdown();
            proxy.timeout("c", null);
            Assert.False(recorder.calls.TryTake(out _, 300));
        }
    }
}
