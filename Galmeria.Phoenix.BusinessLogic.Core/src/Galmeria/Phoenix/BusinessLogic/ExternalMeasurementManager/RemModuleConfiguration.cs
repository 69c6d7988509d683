namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager;

/// <summary>
/// This class has no members. Both IAutoFitManager.Connect and IRemSystemLauncher.LaunchRemModule
/// take it.
/// </summary>
public class RemModuleConfiguration
{
}
