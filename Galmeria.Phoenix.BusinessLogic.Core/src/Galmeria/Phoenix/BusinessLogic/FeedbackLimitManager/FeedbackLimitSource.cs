namespace Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager;

/// <summary>
/// This class has no members, so a source returned by GetSource matches another only by reference.
/// </summary>
public class FeedbackLimitSource
{
}
