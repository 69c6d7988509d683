/*
 * Routes the HIPAA activity-log operations of the office layer through the action queue. Reads,
 * which are the enabled flag and the log lists, go through ExecuteQueryOnQueue and return its
 * result. Writes, which add entries or switch logging on or off, go through ExecuteCommandNoWait
 * and return nothing. Each call builds its context from the first argument, a connection key or a
 * client id, and the remaining arguments are captured by the lambda.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Office;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

#region Generated code

public sealed class QueueWrapperIOfficeLoggingDataManager : BaseOfficeQueueWrapper<IOfficeLoggingDataManager>, IOfficeLoggingDataManager
{
    public QueueWrapperIOfficeLoggingDataManager(IOfficeLoggingDataManager implementation, IActionQueue actionQueue, ILogging<IOfficeLoggingDataManager> logging)
    :
        base(implementation, "Galmeria.Phoenix.BusinessLogic.Office.IOfficeLoggingDataManager", "OFFICE", actionQueue, logging)
    { }

    public bool GetHipaaActivityLogEnabled(OfficeConnectionKey connection)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(connection), x => x.GetHipaaActivityLogEnabled(connection), "GetHipaaActivityLogEnabled");
    }

    public void AddHipaaActivityLog(OfficeClientId clientId, OfficeHipaaActivityType activityType)
    {
        this.ExecuteCommandNoWait(this.GetContext(clientId), x => x.AddHipaaActivityLog(clientId, activityType), "AddHipaaActivityLog");
    }

    /// <summary>
    /// The context is built from the client id alone; the session id array is only captured, so the
    /// lambda reads the array's contents whenever it runs.
    /// </summary>
    public void AddHipaaActivityLog(OfficeClientId clientId, OfficeSessionId[] sessionId, OfficeHipaaActivityType activityType)
    {
        this.ExecuteCommandNoWait(this.GetContext(clientId), x => x.AddHipaaActivityLog(clientId, sessionId, activityType), "AddHipaaActivityLog");
    }

    public void SetHipaaActivityLogEnabled(OfficeConnectionKey connection, bool isEnabled)
    {
        this.ExecuteCommandNoWait(this.GetContext(connection), x => x.SetHipaaActivityLogEnabled(connection, isEnabled), "SetHipaaActivityLogEnabled");
    }

    public OfficeHipaaActivityLog[] GetHipaaActivityLogForAllClients(OfficeConnectionKey connection)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(connection), x => x.GetHipaaActivityLogForAllClients(connection), "GetHipaaActivityLogForAllClients");
    }

    /// <summary>
    /// Here the whole client id array is passed to GetContext, unlike the single-id calls above.
    /// </summary>
    public OfficeHipaaActivityLog[] GetHipaaActivityLogForSelectedClients(OfficeClientId[] clientId)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(clientId), x => x.GetHipaaActivityLogForSelectedClients(clientId), "GetHipaaActivityLogForSelectedClients");
    }
}

#endregion
