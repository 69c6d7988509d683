/*
 * Carries an optional ClientId that links a summary back to its client.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeClientSummary
{
    public OfficeClientId? ClientId { get; set; }
}
