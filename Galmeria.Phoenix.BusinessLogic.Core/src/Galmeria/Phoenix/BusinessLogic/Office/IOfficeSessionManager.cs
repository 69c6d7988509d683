/*
 * Defines session storage for office clients, with async add, load, remove and client summary
 * calls next to synchronous loads. The paged session lists take startIndex and count.
 * Active-session state is set by a session id and cleared by a client id.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public interface IOfficeSessionManager
{
    System.Threading.Tasks.Task RemoveSessionsAsync(OfficeSessionId[] sessionId);

    System.Threading.Tasks.Task<OfficeClientSessionSummary> LoadClientSessionSummaryAsync(OfficeClientId clientId);

    System.Threading.Tasks.Task<OfficeSessionData> AddSessionAsync(OfficeClientId clientId, OfficeSessionData newSessionData);

    System.Threading.Tasks.Task<OfficeSessionData> LoadSessionAsync(OfficeSessionId sessionId);

    void ClearActiveSession(OfficeClientId clientId);

    void SetActiveSession(OfficeSessionId sessionId);

    OfficeClientSessionSummary LoadClientSessionSummary(OfficeClientId clientId);

    OfficeSessionData LoadSession(OfficeSessionId sessionId);

    OfficeSessionData[] LoadSessions(OfficeClientId clientId, int startIndex, int count);

    OfficeSessionSummary LoadSessionSummary(OfficeSessionId sessionId);

    OfficeSessionSummary[] LoadSessionSummary(OfficeClientId clientId, int startIndex, int count);
}
