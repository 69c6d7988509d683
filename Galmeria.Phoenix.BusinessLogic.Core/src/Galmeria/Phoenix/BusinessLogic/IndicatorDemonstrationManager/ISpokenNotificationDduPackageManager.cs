/*
 * Interface for spoken notification packages per fitting session. It reads and updates package
 * information, evaluates and clears conflict messages, and moves package information to and from
 * firmware-upgrade temporary data.
 */
namespace Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager;

public interface ISpokenNotificationDduPackageManager
{
    int GetExpectedUpdateDuration(string fittingSessionId, CommunicationMedium communicationMedium, bool isHighSpeed);

    void ClearConflictSpoNoNotificationCenterMessages(string fittingSessionId, StrictSide side);

    void EvaluateSpokenNotificationConflicts(string fittingSessionId);

    void ReadSpokenNotificationPackageInformation(string fittingSessionId);

    void RestoreFwUpgradeTemporaryDataToCurrentData(string fittingSessionId);

    void StoreCurrentPackageInfoInFwUpgradeTemporaryData(string fittingSessionId);

    /// <summary>
    /// Takes language and speaker type as Sideable&lt;string&gt; together with an explicit sides
    /// array, plus the medium and a high-speed flag, which are also what GetExpectedUpdateDuration
    /// takes.
    /// </summary>
    void UpdateSpokenNotificationPackages(string fittingSessionId, CommunicationMedium communicationMedium, bool isHighSpeed, StrictSide[] sides, Sideable<string> language, Sideable<string> speakerType);

    Sideable<SpokenNotificationPackage> GetSpokenNotificationPackageInformation(string fittingSessionId);
}
