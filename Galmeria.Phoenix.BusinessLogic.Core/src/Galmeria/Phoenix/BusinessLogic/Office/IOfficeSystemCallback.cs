/*
 * Defines notifications raised toward a consumer of the office system: client and session changes,
 * connection changes, migration progress, new audiograms, user data changes, disconnect and
 * patient-switch requests, and errors. OfficeErrorOccured carries a canRecover flag and a retryId
 * string, the same kind of value that IOfficeErrorManager's Retry and Cancel take.
 * OfficeErrorRetrySuccessful reports that id back after a successful retry.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public interface IOfficeSystemCallback
{
    void ClientAdded(OfficeClientId[] clientIds);

    void ClientChanged(OfficeClientId clientId);

    void ClientRemoved(OfficeClientId[] clientIds);

    void ClientSummaryReady(OfficeClientSummary[] clients);

    void Connected(OfficeConnectionKey connection, OfficeCapabilities capabilities);

    void Disconnected(OfficeConnectionKey connection);

    void MigrationAborted(OfficeMigratorInfo migrationInfo);

    void MigrationFinished(OfficeMigratorInfo migrationInfo);

    void MigrationProgress(OfficeMigratorInfo migrationInfo);

    void MigrationStarted(OfficeMigratorInfo migrationInfo);

    void NewAudiogramAvailable(OfficeClientId clientId);

    void NoahDisconnectRequest(OfficeConnectionKey connection);

    void NoahSwitchPatientCompleted(OfficeConnectionKey connection, bool shouldSwitch);

    void NoahSwitchPatientRequest(OfficeConnectionKey connection);

    void OfficeErrorOccured(OfficeConnectionKey connectionKey, string source, OfficeError error, bool canRecover, string retryId);

    void OfficeErrorRetrySuccessful(OfficeConnectionKey connectionKey, string source, OfficeError officeError, string retryId);

    void SessionAdded(OfficeSessionId[] sessionIds);

    void SessionRemoved(OfficeSessionId sessionId, OfficeSessionId[] sessionIds);

    void UserDataChanged(OfficeUserId userId);
}
