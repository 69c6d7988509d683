/*
 * Defines a migrator lifecycle in which OpenOfficeMigrator returns an OfficeMigratorId from a
 * source and a destination key. That id is what every other member takes, so open must come first.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public interface IOfficeDataMigratorManager
{
    void AbortMigration(OfficeMigratorId migratorId);

    void CloseOfficeMigrator(OfficeMigratorId migratorId);

    void StartMigration(OfficeMigratorId migratorId, OfficeClientId[] clientsToMigrate);

    void StartMigration(OfficeMigratorId migratorId);

    OfficeMigratorId OpenOfficeMigrator(OfficeConnectionKey source, OfficeConnectionKey destination);

    OfficeMigratorReport[] GetMigrationErrors(OfficeMigratorId migratorId);
}
