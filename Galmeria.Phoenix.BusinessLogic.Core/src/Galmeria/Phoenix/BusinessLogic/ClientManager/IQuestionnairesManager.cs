/*
 * Questionnaire calls per fitting session. Single elements are read by id and written as a
 * QuestionnaireElement.
 */
namespace Galmeria.Phoenix.BusinessLogic.ClientManager;

public interface IQuestionnairesManager
{
    bool IsQuestionnaireApplicable(string fittingSessionId);

    void SetQuestionnaireElement(string fittingSessionId, QuestionnaireElement questionnaireElement);

    QuestionnaireElement GetQuestionnaireElement(string fittingSessionId, string questionnaireElementId);

    QuestionnaireElement[] GetQuestionnaires(string fittingSessionId);
}
