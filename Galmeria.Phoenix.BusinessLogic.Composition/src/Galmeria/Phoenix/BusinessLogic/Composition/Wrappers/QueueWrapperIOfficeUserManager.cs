/*
 * Routes office user operations through the action queue. Every method returns a value, so all
 * four use ExecuteQueryOnQueue rather than ExecuteCommandNoWait. Contexts come from the connection
 * key, the user id or, for SaveUser, the user object itself.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Office;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

#region Generated code

public sealed class QueueWrapperIOfficeUserManager : BaseOfficeQueueWrapper<IOfficeUserManager>, IOfficeUserManager
{
    public QueueWrapperIOfficeUserManager(IOfficeUserManager implementation, IActionQueue actionQueue, ILogging<IOfficeUserManager> logging)
    :
        base(implementation, "Galmeria.Phoenix.BusinessLogic.Office.IOfficeUserManager", "OFFICE", actionQueue, logging)
    { }

    public OfficeUser GetActiveUser(OfficeConnectionKey connection)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(connection), x => x.GetActiveUser(connection), "GetActiveUser");
    }

    public OfficeUser LoadUser(OfficeUserId userId)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(userId), x => x.LoadUser(userId), "LoadUser");
    }

    /// <summary>
    /// SaveUser goes through the query path because it returns the OfficeUser the implementation
    /// produces, which need not be the same instance that was passed in.
    /// </summary>
    public OfficeUser SaveUser(OfficeUser user)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(user), x => x.SaveUser(user), "SaveUser");
    }

    public OfficeUserId[] GetUserIds(OfficeConnectionKey connection)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(connection), x => x.GetUserIds(connection), "GetUserIds");
    }
}

#endregion
