/*
 * Holds an optional user id; the UserId property may be null.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeUser
{
    public OfficeUserId? UserId { get; set; }
}
