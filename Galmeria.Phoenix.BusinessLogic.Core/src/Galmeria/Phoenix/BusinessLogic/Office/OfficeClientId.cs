/*
 * Identifies a client and may point to its connection key, which can be null.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeClientId
{
    public OfficeConnectionKey? ConnectionKey { get; set; }
}
