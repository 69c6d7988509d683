namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit;

/// <summary>
/// This class has no members, so StartMeasurement receives a configuration with no settings to
/// read.
/// </summary>
public class MeasurementConfiguration
{
}
