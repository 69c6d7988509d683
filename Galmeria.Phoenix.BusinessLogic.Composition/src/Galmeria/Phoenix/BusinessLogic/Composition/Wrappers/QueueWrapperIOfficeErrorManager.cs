/*
 * Routes office error handling, cancelling or retrying an entry named by a retry id, through the
 * action queue with ExecuteCommandNoWait. The context is taken from the connection key, and the
 * retry id is only captured by the lambda. Neither call returns anything to its caller.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Office;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

#region Generated code

public sealed class QueueWrapperIOfficeErrorManager : BaseOfficeQueueWrapper<IOfficeErrorManager>, IOfficeErrorManager
{
    public QueueWrapperIOfficeErrorManager(IOfficeErrorManager implementation, IActionQueue actionQueue, ILogging<IOfficeErrorManager> logging)
    :
        base(implementation, "Galmeria.Phoenix.BusinessLogic.Office.IOfficeErrorManager", "OFFICE", actionQueue, logging)
    { }

    public void Cancel(OfficeConnectionKey connectionKey, string retryId)
    {
        this.ExecuteCommandNoWait(this.GetContext(connectionKey), x => x.Cancel(connectionKey, retryId), "Cancel");
    }

    public void Retry(OfficeConnectionKey connectionKey, string retryId)
    {
        this.ExecuteCommandNoWait(this.GetContext(connectionKey), x => x.Retry(connectionKey, retryId), "Retry");
    }
}

#endregion
