/*
 * Loads, saves and lists office users, and reads the active user for a connection.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public interface IOfficeUserManager
{
    OfficeUser GetActiveUser(OfficeConnectionKey connection);

    OfficeUser LoadUser(OfficeUserId userId);

    OfficeUser SaveUser(OfficeUser user);

    OfficeUserId[] GetUserIds(OfficeConnectionKey connection);
}
