/*
 * Declares no members; ResponseChanged sends arrays of it for each Sideable entry.
 */
namespace Galmeria.Phoenix.BusinessLogic.EventBroker;

public class ChangedResponseCurve
{
}
