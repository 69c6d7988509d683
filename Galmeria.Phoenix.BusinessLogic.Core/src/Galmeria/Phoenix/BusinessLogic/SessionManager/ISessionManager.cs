/*
 * Defines the fitting session lifecycle and its link to office data. Office client, session and
 * connection identifiers arrive as serialized strings rather than the typed ids of the Office
 * interfaces. Sessions are opened, started, loaded, saved and closed by fittingSessionId. Copy and
 * transfer members move data from one session to another, and the UseLatest members pick up the
 * latest audiogram, age group or RECD. Some loads come in both an async Task form and a
 * synchronous form.
 */
namespace Galmeria.Phoenix.BusinessLogic.SessionManager;

public interface ISessionManager
{
    /// <summary>
    /// FastView is checked per serialized connection key; MaxFastViewSize returns a nullable int,
    /// so callers must handle a missing limit as null.
    /// </summary>
    System.Boolean CanProcessFastView(System.String officeConnectionKeySerialized);

    System.Boolean HasInSituAudiogram(System.String officeClientIdSerialized);

    System.Nullable<System.Int32> MaxFastViewSize(System.String officeConnectionKeySerialized);

    System.String GetActiveOfficeAudiogramId(System.String fittingSessionId);

    /// <summary>
    /// Needs both a serialized client id and a serialized connection key, unlike
    /// LoadSessionDataAsync, which takes a serialized office session id.
    /// </summary>
    System.Threading.Tasks.Task LoadFittingSessionDataAsync(System.String fittingSessionId, System.String officeClientIdSerialized, System.String officeConnectionKeySerialized);

    System.Threading.Tasks.Task LoadSessionDataAsync(System.String fittingSessionId, System.String officeSessionIdSerialized);

    System.Threading.Tasks.Task SaveSessionDataAsync(System.String fittingSessionId, System.String officeClientIdSerialized, Galmeria.Phoenix.BusinessLogic.SessionManager.LocalizedFittingInformation localizedFittingInformation);

    System.Threading.Tasks.Task<Galmeria.Phoenix.BusinessLogic.SessionManager.ValidatedOfficeSessionSummary> LoadValidatedOfficeSessionAsync(System.String officeSessionIdSerialized);

    void CloseSession(System.String fittingSessionId);

    void CopyEusSessionData(System.String sourceSessionId, System.String destinationSessionId);

    void CopySessionData(System.String sourceSessionId, System.String destinationSessionId);

    void LoadAudiogram(System.String fittingSessionId, System.String officeClientIdSerialized, System.String officeAudiogramId);

    void LoadLatestAudiogram(System.String fittingSessionId, System.String officeClientIdSerialized);

    /// <summary>
    /// Takes an array of RemDataType values, so several kinds can be requested in one call.
    /// </summary>
    void LoadREMDataByType(System.String fittingSessionId, System.String officeClientIdSerialized, Galmeria.Phoenix.BusinessLogic.SessionManager.RemDataType[] remData);

    void OpenSession(System.String fittingSessionId);

    void PublishEndSessionDetailsEvent(System.String fittingSessionId, Galmeria.Phoenix.SessionSavingRequestTargets requestTargets);

    void SaveInstrumentLoggingData(System.String fittingSessionId, System.String officeClientIdSerialized, Galmeria.Phoenix.BusinessLogic.SessionManager.LocalizedFittingInformation localizedFittingInformation);

    void SavePreferenceData(System.String fittingSessionId, System.String officeConnectionKeySerialized);

    /// <summary>
    /// Both data protection setters take Sideable values, so each side gets its own state and due
    /// date.
    /// </summary>
    void SetDataProtection(System.String fittingSessionId, Galmeria.Phoenix.Sideable<System.Boolean> newState);

    void SetDataProtectionDueDate(System.String fittingSessionId, Galmeria.Phoenix.Sideable<System.DateTime> dueDate);

    void StartFittingSession(System.String fittingSessionId, System.String officeConnectionKeySerialized, System.String applicationVersion);

    void TransferCommunicationMediumDetectionData(System.String sourceSessionId, System.String destinationSessionId);

    /// <summary>
    /// Mind the argument order: the destination comes first here, while CopySessionData,
    /// CopyEusSessionData and TransferCommunicationMediumDetectionData take the source first.
    /// </summary>
    void TransferMediumConnection(System.String destinationSessionId, System.String sourceSessionId);

    void UseLatestAgeGroup(System.String fittingSessionId);

    void UseLatestAudiogram(System.String fittingSessionId);

    void UseLatestMeasuredRecd(System.String fittingSessionId);

    void UseLatestPredictedRecd(System.String fittingSessionId);

    Galmeria.Phoenix.BusinessLogic.SessionManager.OfficeAudiogramDifferencesSummary GetOfficeAudiogramDifferencesSummary(System.String fittingSessionId, System.String officeClientIdSerialized);

    Galmeria.Phoenix.BusinessLogic.SessionManager.SessionSummary GetSessionSummary(System.String fittingSessionId);

    /// <summary>
    /// Synchronous counterpart of LoadValidatedOfficeSessionAsync, with the same serialized session
    /// id argument.
    /// </summary>
    Galmeria.Phoenix.BusinessLogic.SessionManager.ValidatedOfficeSessionSummary LoadValidatedOfficeSession(System.String officeSessionIdSerialized);

    /// <summary>
    /// Takes a ValidationResult array alongside the serialized client id and returns an array of
    /// validated summaries.
    /// </summary>
    Galmeria.Phoenix.BusinessLogic.SessionManager.ValidatedOfficeSessionSummary[] LoadOfficeSessions(System.String officeClientIdSerialized, Galmeria.Phoenix.BusinessLogic.SessionManager.ValidationResult[] includeResults);

    Galmeria.Phoenix.BusinessLogic.SessionManager.ValidatedOfficeSessionSummary[] LoadValidatedOfficeSessionsWithInstruments(System.String officeClientIdSerialized);
}
