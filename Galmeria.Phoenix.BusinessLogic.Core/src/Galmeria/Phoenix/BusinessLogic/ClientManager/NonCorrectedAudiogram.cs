/*
 * Declares no members; GetNonCorrectedAudiogram returns it inside a Sideable.
 */
namespace Galmeria.Phoenix.BusinessLogic.ClientManager;

public class NonCorrectedAudiogram
{
}
