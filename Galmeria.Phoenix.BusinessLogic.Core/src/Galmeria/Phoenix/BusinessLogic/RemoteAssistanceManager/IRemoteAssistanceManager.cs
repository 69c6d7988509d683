/*
 * Defines remote assistance for a fitting session: availability and region checks, connecting and
 * disconnecting, starting and ending a visit, sending text, video and instrument details, and
 * uploading or restoring settings. Account-level calls such as logon, region matching, password
 * reset and configuration updates are keyed by a Guid request id instead of a session id.
 */
using System;

namespace Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager;

public interface IRemoteAssistanceManager
{
    bool HcpHasRegionAssigned();

    bool IsRemoteAssistanceAvailable();

    string GetCloudAddress();

    string GetRemoteAssistanceId(string fittingSessionId);

    void Connect(string fittingSessionId, string remoteAssistanceId, string brandName, string installationId);

    /// <summary>
    /// Takes a request Guid besides the session id, unlike Connect, which takes identifiers and
    /// brand details.
    /// </summary>
    void Disconnect(string fittingSessionId, global::System.Guid requestId);

    void EndVisit(string fittingSessionId);

    void LogOnWithRequestId(global::System.Guid requestId);

    void RequestVideoCallData(string fittingSessionId);

    void RestoreSessionToRemoteAssistanceUploadSnapshot(string fittingSessionId);

    void SendDisconnectingStarted(string fittingSessionId);

    void SendMatchRegionRequest(global::System.Guid requestId, string endUserEmail);

    void SendPasswordResetRequest(global::System.Guid requestId, string email);

    void SendRestartVideoSession(string fittingSessionId, string videoSessionId);

    void SendSelectedInstrumentsDetails(string fittingSessionId, global::Galmeria.Phoenix.Sideable<global::Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager.HearingInstrumentProgrammingState> visibleHearingInstrumentProgrammingState);

    void SendTextMessage(string fittingSessionId, string message);

    void StartVisit(string fittingSessionId);

    void UpdateConfiguration(global::System.Guid requestId);

    void UploadSettingsToInstrument(string fittingSessionId);
}
