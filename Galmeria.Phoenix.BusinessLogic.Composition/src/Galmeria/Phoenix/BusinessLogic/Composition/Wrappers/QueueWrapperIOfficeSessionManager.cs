/*
 * Routes office session operations through the action queue, covering loading, adding and removing
 * sessions and setting or clearing the active one. Methods with a result, including every
 * Task-returning async one, use ExecuteQueryOnQueue; only ClearActiveSession and SetActiveSession
 * use ExecuteCommandNoWait. The context comes from whichever of a session id, a session id array
 * or a client id is the first argument, and the operation name is the method's own name.
 * Synchronous and async variants of the same load stay separate calls with separate names.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Office;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

#region Generated code

public sealed class QueueWrapperIOfficeSessionManager : BaseOfficeQueueWrapper<IOfficeSessionManager>, IOfficeSessionManager
{
    public QueueWrapperIOfficeSessionManager(IOfficeSessionManager implementation, IActionQueue actionQueue, ILogging<IOfficeSessionManager> logging)
    :
        base(implementation, "Galmeria.Phoenix.BusinessLogic.Office.IOfficeSessionManager", "OFFICE", actionQueue, logging)
    { }

    /// <summary>
    /// The Task from the implementation is returned as the query result; this wrapper does not
    /// await it.
    /// </summary>
    public System.Threading.Tasks.Task RemoveSessionsAsync(OfficeSessionId[] sessionId)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(sessionId), x => x.RemoveSessionsAsync(sessionId), "RemoveSessionsAsync");
    }

    public System.Threading.Tasks.Task<OfficeClientSessionSummary> LoadClientSessionSummaryAsync(OfficeClientId clientId)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(clientId), x => x.LoadClientSessionSummaryAsync(clientId), "LoadClientSessionSummaryAsync");
    }

    public System.Threading.Tasks.Task<OfficeSessionData> AddSessionAsync(OfficeClientId clientId, OfficeSessionData newSessionData)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(clientId), x => x.AddSessionAsync(clientId, newSessionData), "AddSessionAsync");
    }

    public System.Threading.Tasks.Task<OfficeSessionData> LoadSessionAsync(OfficeSessionId sessionId)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(sessionId), x => x.LoadSessionAsync(sessionId), "LoadSessionAsync");
    }

    public void ClearActiveSession(OfficeClientId clientId)
    {
        this.ExecuteCommandNoWait(this.GetContext(clientId), x => x.ClearActiveSession(clientId), "ClearActiveSession");
    }

    public void SetActiveSession(OfficeSessionId sessionId)
    {
        this.ExecuteCommandNoWait(this.GetContext(sessionId), x => x.SetActiveSession(sessionId), "SetActiveSession");
    }

    public OfficeClientSessionSummary LoadClientSessionSummary(OfficeClientId clientId)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(clientId), x => x.LoadClientSessionSummary(clientId), "LoadClientSessionSummary");
    }

    public OfficeSessionData LoadSession(OfficeSessionId sessionId)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(sessionId), x => x.LoadSession(sessionId), "LoadSession");
    }

    /// <summary>
    /// startIndex and count are not checked here; they reach the implementation only through the
    /// lambda.
    /// </summary>
    public OfficeSessionData[] LoadSessions(OfficeClientId clientId, int startIndex, int count)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(clientId), x => x.LoadSessions(clientId, startIndex, count), "LoadSessions");
    }

    public OfficeSessionSummary LoadSessionSummary(OfficeSessionId sessionId)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(sessionId), x => x.LoadSessionSummary(sessionId), "LoadSessionSummary");
    }

    /// <summary>
    /// This overload shares the operation name LoadSessionSummary with the single-session one. That
    /// name therefore does not say whether one session or a page of a client's sessions was asked
    /// for.
    /// </summary>
    public OfficeSessionSummary[] LoadSessionSummary(OfficeClientId clientId, int startIndex, int count)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(clientId), x => x.LoadSessionSummary(clientId, startIndex, count), "LoadSessionSummary");
    }
}

#endregion
