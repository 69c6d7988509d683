/*
 * Identifies a migrator and may record its destination connection key.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeMigratorId
{
    public OfficeConnectionKey? Destination { get; set; }
}
