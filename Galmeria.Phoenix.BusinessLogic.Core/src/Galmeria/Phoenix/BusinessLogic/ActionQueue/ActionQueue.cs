/*
 * Runs queued delegates one at a time per context name, each on a background thread that Enqueue
 * starts when the context goes from idle to busy. That thread ends once the context's list is
 * empty. The public methods wrap the caller's delegate so its result or exception lands on a
 * TaskCompletionSource, then pass a plain Action to the private Enqueue, and Run drains the list.
 * All list and dictionary access happens under a lock on contexts.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Galmeria.Phoenix.BusinessLogic.ActionQueue;

/// <summary>
/// Each context that has work gets a thread of its own, which runs that context's actions one
/// after the other and ends when none is left. Contexts therefore never wait for each other,
/// even when an action blocks on the progress of another context.
/// </summary>
public class ActionQueue : IActionQueue
{
    public const string LogCategory = "ActionQueue";

    /// <summary>
    /// Has an entry only while that context's thread runs. Run removes it under the same lock that
    /// Enqueue takes, so an item is never added to a queue whose thread has stopped.
    /// </summary>
    private readonly Dictionary<string, ContextQueue> contexts = new Dictionary<string, ContextQueue>();

    public Task<T> QueueFunction<T>(string context, Func<T> function, string name)
    {
        return this.Enqueue(context, false, function);
    }

    public Task QueueAction(string context, Action action, string name)
    {
        return this.Enqueue<object?>(context, false, () =>
        {
            action();
            return null;
        });
    }

    public Task QueuePriorityAction(string context, Action action, string name)
    {
        return this.Enqueue<object?>(context, true, () =>
        {
            action();
            return null;
        });
    }

    public Task QueueAsyncAction(string context, Func<Task> action, string name)
    {
        return this.QueueYieldableAsyncAction(context, exclusivityContext => action(), name);
    }

    public Task QueueYieldableAsyncAction(string context, Func<IQueueExclusivityContext, Task> action, string name)
    {
        // Continuations of the returned Task run elsewhere, not inline on this context's thread,
        // where they would hold up the next item.
        var completion = new TaskCompletionSource<object?>(TaskCreationOptions.RunContinuationsAsynchronously);
        this.Enqueue(context, false, () =>
        {
            Task task;
            try
            {
                // A synchronous throw lands in the catch below. The wait is on a continuation that
                // always ends normally, so a faulted or cancelled task does not throw there and is
                // mapped below instead.
                task = action(new QueueExclusivityContext());

                // The context stays held until the action's Task has ended.
                task.ContinueWith(t => { }, TaskContinuationOptions.ExecuteSynchronously).Wait();
            }
            catch (Exception exception)
            {
                completion.SetException(exception);
                return;
            }

            if (task.IsFaulted)
            {
                // Passing InnerExceptions keeps the action's own exceptions instead of nesting one
                // AggregateException in another.
                completion.SetException(task.Exception!.InnerExceptions);
            }
            else if (task.IsCanceled)
            {
                completion.SetCanceled();
            }
            else
            {
                completion.SetResult(null);
            }
        });
        return completion.Task;
    }

    private Task<T> Enqueue<T>(string context, bool priority, Func<T> function)
    {
        var completion = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        this.Enqueue(context, priority, () =>
        {
            try
            {
                completion.SetResult(function());
            }
            catch (Exception exception)
            {
                completion.SetException(exception);
            }
        });
        return completion.Task;
    }

    private void Enqueue(string context, bool priority, Action run)
    {
        lock (this.contexts)
        {
            if (!this.contexts.TryGetValue(context, out var queue))
            {
                queue = new ContextQueue();
                this.contexts.Add(context, queue);
            }

            if (priority)
            {
                // Priority items keep their own order, ahead of the ordinary items still waiting.
                queue.Items.Insert(queue.PriorityCount, run);
                // Example: with [A, B] and a count of 0, P1 goes to index 0, giving [P1, A, B] and
                // a count of 1. P2 then goes to index 1, giving [P1, P2, A, B].
                queue.PriorityCount++;
            }
            else
            {
                queue.Items.Add(run);
            }

            if (!queue.Running)
            {
                queue.Running = true;
                new Thread(() => this.Run(context, queue)) { IsBackground = true, Name = LogCategory + " " + context }.Start();
            }
        }
    }

    private void Run(string context, ContextQueue queue)
    {
        while (true)
        {
            Action next;
            lock (this.contexts)
            {
                if (queue.Items.Count == 0)
                {
                    queue.Running = false;
                    this.contexts.Remove(context);
                    return;
                }

                next = queue.Items[0];
                queue.Items.RemoveAt(0);
                // Priority items always sit at the front, so a positive count means the item just
                // taken was one of them.
                if (queue.PriorityCount > 0)
                {
                    queue.PriorityCount--;
                }
            }

            // Runs outside the lock so the action can queue more work. Work queued to its own
            // context runs after it, so waiting on such an item would block this thread forever.
            next();
        }
    }

    private sealed class ContextQueue
    {
        public List<Action> Items { get; } = new List<Action>();

        public int PriorityCount { get; set; }

        public bool Running { get; set; }
    }

    private sealed class QueueExclusivityContext : IQueueExclusivityContext
    {
    }
}
