namespace Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;

/// <summary>
/// Declares no named values, yet default(PricePointsCompatibilityStatus) is still 0 and any int can
/// be cast to it.
/// </summary>
public enum PricePointsCompatibilityStatus
{
}
