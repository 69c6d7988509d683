/*
 * Declares no members; InviteUser takes it beside the web token.
 */
namespace Galmeria.Phoenix.BusinessLogic.DashboardManager.Models;

public class PhoneNumber
{
}
