/*
 * Generic type declaring no members; GetInvitationStatus returns one over
 * GetInvitationStatusResult.
 */
namespace Galmeria.Phoenix.BusinessLogic.CloudServices;

public class CloudApiCallResult<T>
{
}
