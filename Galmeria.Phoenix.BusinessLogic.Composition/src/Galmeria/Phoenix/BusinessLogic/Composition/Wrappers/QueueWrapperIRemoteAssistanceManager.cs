/*
 * Exposes IRemoteAssistanceManager through the same forwarding pattern. Value-returning members go
 * to ExecuteQuerySkipQueue and return its result, while void members go to ExecuteCommandNoWait
 * with a context. That context comes from three sources: GetContext(fittingSessionId) for
 * session-bound calls, a Guid overload of GetContext for LogOnWithRequestId and
 * SendMatchRegionRequest, and the literal "/CONSTANT/" for SendPasswordResetRequest and
 * UpdateConfiguration. Of the four queries, three take no arguments at all, so they are tied to no
 * session.
 */
#nullable enable

#pragma warning disable CS8669
using System;


namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

public sealed class QueueWrapperIRemoteAssistanceManager
    : Wrappers.BaseBusinessLogicQueueWrapper<global::Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager.IRemoteAssistanceManager>
    , global::Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager.IRemoteAssistanceManager
{
    /// <summary>
    /// The base receives this interface's full name as its label, alongside the same "FS" value the
    /// other wrappers pass.
    /// </summary>
    public QueueWrapperIRemoteAssistanceManager(global::Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager.IRemoteAssistanceManager implementation, global::Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, global::Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<global::Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager.IRemoteAssistanceManager> logging)
        : base(implementation, "Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager.IRemoteAssistanceManager", "FS", actionQueue, logging)
    { }

    /// <summary>
    /// No fitting session is passed, so the result depends only on what the wrapped implementation
    /// holds itself.
    /// </summary>
    public bool HcpHasRegionAssigned()
    {
        return ExecuteQuerySkipQueue(x => x.HcpHasRegionAssigned(), "HcpHasRegionAssigned");
    }

    public bool IsRemoteAssistanceAvailable()
    {
        return ExecuteQuerySkipQueue(x => x.IsRemoteAssistanceAvailable(), "IsRemoteAssistanceAvailable");
    }

    public string GetCloudAddress()
    {
        return ExecuteQuerySkipQueue(x => x.GetCloudAddress(), "GetCloudAddress");
    }

    /// <summary>
    /// This is the only query here that takes a fittingSessionId, yet like every query it is not
    /// given a context.
    /// </summary>
    public string GetRemoteAssistanceId(string fittingSessionId)
    {
        return ExecuteQuerySkipQueue(x => x.GetRemoteAssistanceId(fittingSessionId), "GetRemoteAssistanceId");
    }

    public void Connect(string fittingSessionId, string remoteAssistanceId, string brandName, string installationId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Connect(fittingSessionId, remoteAssistanceId, brandName, installationId), "Connect");
    }

    public void Disconnect(string fittingSessionId, global::System.Guid requestId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Disconnect(fittingSessionId, requestId), "Disconnect");
    }

    public void EndVisit(string fittingSessionId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.EndVisit(fittingSessionId), "EndVisit");
    }

    /// <summary>
    /// There is no fitting session here, so the context is derived from the Guid through a
    /// GetContext overload that accepts it; SendMatchRegionRequest below does the same.
    /// </summary>
    public void LogOnWithRequestId(global::System.Guid requestId)
    {
        ExecuteCommandNoWait(GetContext(requestId), x => x.LogOnWithRequestId(requestId), "LogOnWithRequestId");
    }

    public void RequestVideoCallData(string fittingSessionId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RequestVideoCallData(fittingSessionId), "RequestVideoCallData");
    }

    public void RestoreSessionToRemoteAssistanceUploadSnapshot(string fittingSessionId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RestoreSessionToRemoteAssistanceUploadSnapshot(fittingSessionId), "RestoreSessionToRemoteAssistanceUploadSnapshot");
    }

    public void SendDisconnectingStarted(string fittingSessionId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SendDisconnectingStarted(fittingSessionId), "SendDisconnectingStarted");
    }

    public void SendMatchRegionRequest(global::System.Guid requestId, string endUserEmail)
    {
        ExecuteCommandNoWait(GetContext(requestId), x => x.SendMatchRegionRequest(requestId, endUserEmail), "SendMatchRegionRequest");
    }

    /// <summary>
    /// The context is the literal "/CONSTANT/" rather than one derived from requestId. Every
    /// password reset request therefore gets the same context whatever its requestId, and
    /// UpdateConfiguration shares that literal.
    /// </summary>
    public void SendPasswordResetRequest(global::System.Guid requestId, string email)
    {
        ExecuteCommandNoWait("/CONSTANT/", x => x.SendPasswordResetRequest(requestId, email), "SendPasswordResetRequest");
    }

    public void SendRestartVideoSession(string fittingSessionId, string videoSessionId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SendRestartVideoSession(fittingSessionId, videoSessionId), "SendRestartVideoSession");
    }

    /// <summary>
    /// The Sideable value is captured by the lambda and forwarded unchanged; the wrapper does not
    /// inspect either side.
    /// </summary>
    public void SendSelectedInstrumentsDetails(string fittingSessionId, global::Galmeria.Phoenix.Sideable<global::Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager.HearingInstrumentProgrammingState> visibleHearingInstrumentProgrammingState)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SendSelectedInstrumentsDetails(fittingSessionId, visibleHearingInstrumentProgrammingState), "SendSelectedInstrumentsDetails");
    }

    public void SendTextMessage(string fittingSessionId, string message)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SendTextMessage(fittingSessionId, message), "SendTextMessage");
    }

    public void StartVisit(string fittingSessionId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StartVisit(fittingSessionId), "StartVisit");
    }

    /// <summary>
    /// This call takes only a requestId yet uses the fixed "/CONSTANT/" context, unlike
    /// LogOnWithRequestId, which derives its context from the Guid.
    /// </summary>
    public void UpdateConfiguration(global::System.Guid requestId)
    {
        ExecuteCommandNoWait("/CONSTANT/", x => x.UpdateConfiguration(requestId), "UpdateConfiguration");
    }

    public void UploadSettingsToInstrument(string fittingSessionId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UploadSettingsToInstrument(fittingSessionId), "UploadSettingsToInstrument");
    }
}
