/*
 * Routes office system operations through the action queue: connecting, disconnecting, aborting
 * work, answering the two disconnect and switch-patient requests, and reading capabilities,
 * modules and summaries. The request replies and teardown calls go through ExecuteCommandNoWait
 * and return nothing. Lookups and Connect go through ExecuteQueryOnQueue and return its result.
 * Most methods build the context from the connection key.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Office;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

#region Generated code

public sealed class QueueWrapperIOfficeSystemManager : BaseOfficeQueueWrapper<IOfficeSystemManager>, IOfficeSystemManager
{
    public QueueWrapperIOfficeSystemManager(IOfficeSystemManager implementation, IActionQueue actionQueue, ILogging<IOfficeSystemManager> logging)
    :
        base(implementation, "Galmeria.Phoenix.BusinessLogic.Office.IOfficeSystemManager", "OFFICE", actionQueue, logging)
    { }

    public void AbortAllOperations(OfficeConnectionKey connection)
    {
        this.ExecuteCommandNoWait(this.GetContext(connection), x => x.AbortAllOperations(connection), "AbortAllOperations");
    }

    public void Disconnect(OfficeConnectionKey connection)
    {
        this.ExecuteCommandNoWait(this.GetContext(connection), x => x.Disconnect(connection), "Disconnect");
    }

    /// <summary>
    /// The boolean answer is captured only by the lambda; the context is built from the connection
    /// alone.
    /// </summary>
    public void NoahDisconnectRequestReply(OfficeConnectionKey connection, bool acceptToDisconnect)
    {
        this.ExecuteCommandNoWait(this.GetContext(connection), x => x.NoahDisconnectRequestReply(connection, acceptToDisconnect), "NoahDisconnectRequestReply");
    }

    public void NoahSwitchPatientRequestReply(OfficeConnectionKey connection, bool acceptToSwitchPatient)
    {
        this.ExecuteCommandNoWait(this.GetContext(connection), x => x.NoahSwitchPatientRequestReply(connection, acceptToSwitchPatient), "NoahSwitchPatientRequestReply");
    }

    public OfficeCapabilities GetOfficeCapabilities(OfficeConnectionKey connection)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(connection), x => x.GetOfficeCapabilities(connection), "GetOfficeCapabilities");
    }

    /// <summary>
    /// Connect has no connection key yet, so the context is built from the connection parameters.
    /// It returns an OfficeConnectionKey, the type the other methods here take for their context.
    /// </summary>
    public OfficeConnectionKey Connect(OfficeConnectionParameters connectionParameters)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(connectionParameters), x => x.Connect(connectionParameters), "Connect");
    }

    public OfficeModuleDescriptor[] GetModuleList(OfficeConnectionKey connectionKey, OfficeModuleType moduleType)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(connectionKey), x => x.GetModuleList(connectionKey, moduleType), "GetModuleList");
    }

    public OfficeServerMachineSummary GetOfficeServerMachineSummary(OfficeConnectionKey connectionKey)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(connectionKey), x => x.GetOfficeServerMachineSummary(connectionKey), "GetOfficeServerMachineSummary");
    }

    public OfficeSummary GetOfficeSummary()
    {
        // GetOfficeSummary has no argument to build a context from, so it passes the fixed string
        // "/CONSTANT/" straight to ExecuteQueryOnQueue instead of calling GetContext. Every such
        // call therefore shares one context.
        return this.ExecuteQueryOnQueue("/CONSTANT/", x => x.GetOfficeSummary(), "GetOfficeSummary");
    }
}

#endregion
