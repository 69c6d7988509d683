/*
 * Identifies a session and may link it to its owning client id.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeSessionId
{
    public OfficeClientId? ClientId { get; set; }
}
