namespace Galmeria.Phoenix.BusinessLogic;

/// <summary>
/// Queue contexts that are not tied to a fitting session.
/// </summary>
public static class BusinessLogicContextNames
{
    /// <summary>
    /// Context of background work that belongs to no session.
    /// </summary>
    public const string BackgroundGlobalContextName = "BACKGROUND";
}
