namespace Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager;

/// <summary>
/// This class has no members; CanTrim, Trim and ReduceGain each take one.
/// </summary>
public class ActionScope
{
}
