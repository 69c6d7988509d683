/*
 * Declares no members; it arrives wrapped in CloudApiCallResult from GetInvitationStatus.
 */
namespace Galmeria.Phoenix.BusinessLogic.DashboardManager.CloudModels;

public class GetInvitationStatusResult
{
}
