/*
 * Identifies a user and may link it to a connection key.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeUserId
{
    public OfficeConnectionKey? ConnectionKey { get; set; }
}
