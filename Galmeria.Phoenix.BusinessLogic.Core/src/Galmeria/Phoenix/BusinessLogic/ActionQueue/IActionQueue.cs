using System;
using System.Threading.Tasks;

namespace Galmeria.Phoenix.BusinessLogic.ActionQueue;

/// <summary>
/// Runs actions one at a time per context, in the order they were queued, apart from the caller.
/// Each returned Task ends when its action has run, and carries its result or its exception.
/// </summary>
public interface IActionQueue
{
    Task<T> QueueFunction<T>(string context, Func<T> function, string name);

    Task QueueAction(string context, Action action, string name);

    /// <summary>
    /// Runs the action before the actions still waiting in its context.
    /// </summary>
    Task QueuePriorityAction(string context, Action action, string name);

    /// <summary>
    /// The context runs nothing else until the Task of the action has ended.
    /// </summary>
    Task QueueAsyncAction(string context, Func<Task> action, string name);

    /// <summary>
    /// As <see cref="QueueAsyncAction"/>, and the action gets the exclusivity context it holds.
    /// </summary>
    Task QueueYieldableAsyncAction(string context, Func<IQueueExclusivityContext, Task> action, string name);
}
