namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.AutoFit;

/// <summary>
/// This enum declares no values, yet its default is 0 and other ints can be cast to it.
/// </summary>
public enum ResponseType
{
}
