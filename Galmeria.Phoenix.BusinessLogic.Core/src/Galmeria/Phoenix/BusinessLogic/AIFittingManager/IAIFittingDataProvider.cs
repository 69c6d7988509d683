/*
 * Gives one string of anonymized session data for a session id.
 */
namespace Galmeria.Phoenix.BusinessLogic.AIFittingManager;

public interface IAIFittingDataProvider
{
    string GetAnonymizedSessionData(string sessionId);
}
