/*
 * Interface for launching and closing a REM module per fitting session, with separate calls to
 * open a REM session and to store its data. The launch call also takes a configuration and a
 * standalone flag.
 */
namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Launcher;

public interface IRemSystemLauncher
{
    void CloseRemModule(string fittingSessionId);

    void LaunchRemModule(string fittingSessionId, RemModuleConfiguration remModuleConfiguration, bool isStandalone);

    void OpenRemSession(string fittingSessionId);

    void StoreData(string fittingSessionId);
}
