/*
 * Drives an ActionQueue directly, using named contexts, and checks its ordering rules. Items of
 * one context run one at a time in queue order and never on the caller's thread. Contexts do not
 * wait on each other, and priority items jump ahead of the items still waiting. An async item
 * holds its context until its task ends, and a failure faults only its own task. Items that block
 * on a ManualResetEventSlim let each test look at the queue's state before it releases them.
 */
namespace Galmeria.Phoenix.BusinessLogic.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Galmeria.Phoenix.BusinessLogic.ActionQueue;
    using Xunit;

    /// <summary>
    /// The rules of the action queue that every wrapper rests on.
    /// </summary>
    public class ActionQueueTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with its own
        /// queue.
        /// </summary>
        private readonly ActionQueue queue = new ActionQueue();

        [Fact]
        public async Task Items_of_one_context_run_one_at_a_time_in_queued_order_off_the_callers_thread()
        {
            var ran = new List<int>();
            var running = 0;
            var overlapped = false;
            // Fifty items on one context; running counts the bodies active at once, so any overlap
            // sets overlapped, and the plain List records a usable order only when there is none.
            var items = Enumerable.Range(0, 50).Select(i => this.queue.QueueFunction("order", () =>
            {
                overlapped |= Interlocked.Increment(ref running) > 1;
                ran.Add(i);
                Interlocked.Decrement(ref running);
                return Thread.CurrentThread;
            }, "item")).ToList();

            // WaitAsync turns a stalled queue into a TimeoutException instead of a test that
            // hangs.
            var threads = await Task.WhenAll(items).WaitAsync(Recorder.Patience);

            Assert.Equal(Enumerable.Range(0, 50), ran);
            Assert.False(overlapped);
            // Each item returns its thread, and none may be the test's thread.
            Assert.DoesNotContain(Thread.CurrentThread, threads);
        }

        [Fact]
        public async Task A_blocked_context_does_not_hold_up_another()
        {
            var release = new ManualResetEventSlim();
            var blocked = this.queue.QueueAction("blocked", release.Wait, "block");

            await this.queue.QueueFunction("free", () => 1, "other").WaitAsync(Recorder.Patience);

            // The other context finished while this one still blocks in release.Wait.
            Assert.False(blocked.IsCompleted);
            release.Set();
            await blocked.WaitAsync(Recorder.Patience);
        }

        [Fact]
        public async Task Priority_items_run_before_the_items_still_waiting_in_their_own_order()
        {
            var release = new ManualResetEventSlim();
            var ran = new List<string>();
            // The first item blocks, so the rest are queued while it runs. Had it not started yet,
            // the priority items could pass it too; it adds nothing to ran, so the order urgent,
            // urgent too, first, second holds either way.
            var items = new List<Task>
            {
                this.queue.QueueAction("priority", release.Wait, "running"),
                this.queue.QueueAction("priority", () => ran.Add("first"), "waiting"),
                this.queue.QueueAction("priority", () => ran.Add("second"), "waiting"),
                this.queue.QueuePriorityAction("priority", () => ran.Add("urgent"), "priority"),
                this.queue.QueuePriorityAction("priority", () => ran.Add("urgent too"), "priority"),
            };

            release.Set();
            await Task.WhenAll(items).WaitAsync(Recorder.Patience);

            Assert.Equal(new[] { "urgent", "urgent too", "first", "second" }, ran);
        }

        [Fact]
        public async Task An_async_item_holds_its_context_until_its_task_ends()
        {
            var pending = new TaskCompletionSource<bool>();
            IQueueExclusivityContext held = null;
            var asyncItem = this.queue.QueueYieldableAsyncAction("async", context =>
            {
                held = context;
                return pending.Task;
            }, "async");
            var next = this.queue.QueueFunction("async", () => pending.Task.IsCompleted, "next");

            // Task implements IAsyncResult; a 200 ms WaitOne that returns false shows that next
            // has not run while the async item's task is pending.
            Assert.False(((IAsyncResult)next).AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(200)));
            pending.SetResult(true);

            // next returns pending.Task.IsCompleted, which is true only if it ran after SetResult.
            Assert.True(await next.WaitAsync(Recorder.Patience));
            await asyncItem.WaitAsync(Recorder.Patience);
            Assert.NotNull(held);
        }

        [Fact]
        public async Task A_failing_item_faults_its_own_task_and_the_context_goes_on()
        {
            var thrown = new InvalidOperationException("failed");
            // Three ways to fail: a synchronous throw, an already faulted task, and a delegate
            // that throws before it returns a task.
            var failing = this.queue.QueueAction("failing", () => throw thrown, "failing");
            var failingAsync = this.queue.QueueAsyncAction("failing", () => Task.FromException(thrown), "failing async");
            var throwingAsync = this.queue.QueueAsyncAction("failing", () => throw thrown, "throwing async");
            var next = this.queue.QueueFunction("failing", () => 42, "next");

            // The context still runs the next item after all three failures.
            Assert.Equal(42, await next.WaitAsync(Recorder.Patience));
            // Assert.Same shows that each task rethrows the original exception, not a wrapper of
            // it.
            Assert.Same(thrown, await Assert.ThrowsAsync<InvalidOperationException>(() => failing));
            Assert.Same(thrown, await Assert.ThrowsAsync<InvalidOperationException>(() => failingAsync));
            Assert.Same(thrown, await Assert.ThrowsAsync<InvalidOperationException>(() => throwingAsync));
        }
    }
}
