/*
 * Exposes a migrator whose settable Destination is a ConnectionKey from
 * Galmeria.Office.DataProvider.
 */
using Galmeria.Office.DataProvider;

namespace Galmeria.Phoenix.BusinessLogic.OasDataMigrator;

public interface IOasDataMigrator
{
    ConnectionKey Destination { get; set; }
}
