namespace Galmeria.Phoenix.BusinessLogic.ActionQueue;

/// <summary>
/// Handed to an async action while it holds its queue context.
/// </summary>
public interface IQueueExclusivityContext
{
}
