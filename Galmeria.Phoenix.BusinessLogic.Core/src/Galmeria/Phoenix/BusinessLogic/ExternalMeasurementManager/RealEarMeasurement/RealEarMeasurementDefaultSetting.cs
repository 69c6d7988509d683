namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.RealEarMeasurement;

/// <summary>
/// This class has no members; both Activate and SetDefaultRemSettings take an instance of it.
/// </summary>
public class RealEarMeasurementDefaultSetting
{
}
