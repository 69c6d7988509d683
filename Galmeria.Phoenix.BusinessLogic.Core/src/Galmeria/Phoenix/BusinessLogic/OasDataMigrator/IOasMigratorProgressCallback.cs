/*
 * Receives four migration lifecycle notifications, each passing the reporting migrator as sender
 * together with an OasMigratorInfo for that migration.
 */
namespace Galmeria.Phoenix.BusinessLogic.OasDataMigrator;

public interface IOasMigratorProgressCallback
{
    void MigrationAborted(IOasDataMigrator sender, OasMigratorInfo migrationInfo);

    void MigrationFinished(IOasDataMigrator sender, OasMigratorInfo migrationInfo);

    void MigrationProgress(IOasDataMigrator sender, OasMigratorInfo migrationInfo);

    void MigrationStarted(IOasDataMigrator sender, OasMigratorInfo migrationInfo);
}
