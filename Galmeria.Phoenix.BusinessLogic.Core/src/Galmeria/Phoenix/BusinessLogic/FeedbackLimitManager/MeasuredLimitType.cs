namespace Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager;

/// <summary>
/// This enum has no named values; its default is 0, and that value matches no name.
/// </summary>
public enum MeasuredLimitType
{
}
