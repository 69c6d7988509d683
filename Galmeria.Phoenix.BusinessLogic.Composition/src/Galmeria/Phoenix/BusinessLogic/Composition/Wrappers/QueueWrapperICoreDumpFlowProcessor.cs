/*
 * Wraps an ICoreDumpFlowProcessor whose one command, StartCoreDumpFlow, goes through
 * ExecuteCommandWait with a context built by GetContext from the session id. This is the Wait form
 * of the command helper, where the other two wrappers use ExecuteCommandNoWait.
 */
#nullable enable

using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

public sealed class QueueWrapperICoreDumpFlowProcessor : BaseBusinessLogicQueueWrapper<ICoreDumpFlowProcessor>, ICoreDumpFlowProcessor
{
	public QueueWrapperICoreDumpFlowProcessor(ICoreDumpFlowProcessor implementation, IActionQueue actionQueue, ILogging<ICoreDumpFlowProcessor> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager.ICoreDumpFlowProcessor", "FS", actionQueue, logging)
	{
	}

	public void StartCoreDumpFlow(string fittingSessionId) =>
		ExecuteCommandWait(GetContext(fittingSessionId), x => x.StartCoreDumpFlow(fittingSessionId));
}
