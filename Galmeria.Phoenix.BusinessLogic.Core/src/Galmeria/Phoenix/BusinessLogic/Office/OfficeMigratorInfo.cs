/*
 * Carries an optional migrator id naming the migration an event concerns.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeMigratorInfo
{
    public OfficeMigratorId? MigratorId { get; set; }
}
