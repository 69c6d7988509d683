/*
 * Declares no members; GetConnectInfo returns it inside a Sideable.
 */
namespace Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

public class ConnectInfo
{
}
