/*
 * Interface for fine-tuning per fitting session. It reads a Category tree, looks up a solution by
 * id, and applies fine-tuning along a FineTuningAssistantPath, with solution ids given as a
 * Sideable<string>.
 */
namespace Galmeria.Phoenix.BusinessLogic.FineTuningAssistant;

public interface IFineTuningAssistantManager
{
    void ApplyFineTuning(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.FineTuningAssistantPath fineTuningAssistantPath, Galmeria.Phoenix.Sideable<string> solutionIds);

    Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.Category[] GetFineTuningTree(string fittingSessionId);

    Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.SolutionInformation GetSolutionInformation(string fittingSessionId, string solutionId);
}
