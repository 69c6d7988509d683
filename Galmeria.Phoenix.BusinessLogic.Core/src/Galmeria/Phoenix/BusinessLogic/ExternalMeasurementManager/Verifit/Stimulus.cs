namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit;

/// <summary>
/// This class has no members; GetLevels takes it together with a method and a measurement type.
/// </summary>
public class Stimulus
{
}
