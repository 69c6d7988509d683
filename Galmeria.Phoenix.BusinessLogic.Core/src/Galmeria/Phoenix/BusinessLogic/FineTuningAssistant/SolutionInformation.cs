/*
 * Declares SolutionInformation as a public class that has no members.
 */
namespace Galmeria.Phoenix.BusinessLogic.FineTuningAssistant;

public class SolutionInformation
{
}
