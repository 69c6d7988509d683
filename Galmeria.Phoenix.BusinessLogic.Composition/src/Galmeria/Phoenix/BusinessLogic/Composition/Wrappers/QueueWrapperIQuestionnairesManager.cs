/*
 * Wraps an IQuestionnairesManager. Its three reads go to ExecuteQuerySkipQueue, and its one write,
 * SetQuestionnaireElement, goes to ExecuteCommandNoWait with a context from GetContext. The base
 * receives the interface's full name, the "FS" tag, the queue and a typed logger.
 */
#nullable enable

using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ClientManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

public sealed class QueueWrapperIQuestionnairesManager : BaseBusinessLogicQueueWrapper<IQuestionnairesManager>, IQuestionnairesManager
{
	public QueueWrapperIQuestionnairesManager(IQuestionnairesManager implementation, IActionQueue actionQueue, ILogging<IQuestionnairesManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.ClientManager.IQuestionnairesManager", "FS", actionQueue, logging)
	{
	}

	public bool IsQuestionnaireApplicable(string fittingSessionId) =>
		ExecuteQuerySkipQueue<bool>(x => x.IsQuestionnaireApplicable(fittingSessionId));

	/// <summary>
	/// The element is forwarded whole; the wrapper never reads its id, so a later
	/// GetQuestionnaireElement lookup depends only on how the implementation stores it.
	/// </summary>
	public void SetQuestionnaireElement(string fittingSessionId, QuestionnaireElement questionnaireElement) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetQuestionnaireElement(fittingSessionId, questionnaireElement));

	/// <summary>
	/// Takes an element id beside the session id, where GetQuestionnaires takes only the session
	/// and returns an array.
	/// </summary>
	public QuestionnaireElement GetQuestionnaireElement(string fittingSessionId, string questionnaireElementId) =>
		ExecuteQuerySkipQueue<QuestionnaireElement>(x => x.GetQuestionnaireElement(fittingSessionId, questionnaireElementId));

	public QuestionnaireElement[] GetQuestionnaires(string fittingSessionId) =>
		ExecuteQuerySkipQueue<QuestionnaireElement[]>(x => x.GetQuestionnaires(fittingSessionId));
}
