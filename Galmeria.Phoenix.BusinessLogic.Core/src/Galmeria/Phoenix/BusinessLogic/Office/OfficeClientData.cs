/*
 * Holds an optional client summary; Summary may be null.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeClientData
{
    public OfficeClientSummary? Summary { get; set; }
}
