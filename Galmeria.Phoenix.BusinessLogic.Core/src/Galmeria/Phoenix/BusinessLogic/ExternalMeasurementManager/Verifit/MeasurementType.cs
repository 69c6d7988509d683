namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit;

/// <summary>
/// This enum has no named values, so Enum.IsDefined returns false for every value.
/// </summary>
public enum MeasurementType
{
}
