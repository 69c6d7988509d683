/*
 * Declares an empty class passed with each migrator progress callback.
 */
namespace Galmeria.Phoenix.BusinessLogic.OasDataMigrator;

public class OasMigratorInfo
{
}
