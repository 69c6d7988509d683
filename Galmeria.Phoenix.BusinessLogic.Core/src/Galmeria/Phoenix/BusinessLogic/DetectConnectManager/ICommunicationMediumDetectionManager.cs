/*
 * Medium detection calls. Detect takes both a medium detection session id and a fitting session
 * id, while Abort takes only the former. The monitoring and request calls use the fitting session,
 * and UpgradeFirmware also takes a ProgrammingMediumDevice.
 */
namespace Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

public interface ICommunicationMediumDetectionManager
{
    void Abort(string mediumDetectionSessionId);

    void Detect(string mediumDetectionSessionId, string fittingSessionId);

    void RequestAvailableMediums(string fittingSessionId, bool checkUpgrade);

    void StartMonitoringAvailableMediums(string fittingSessionId);

    void StopMonitoringAvailableMediums(string fittingSessionId);

    void UpgradeFirmware(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ProgrammingMediumDevice programmingMediumDevice);
}
