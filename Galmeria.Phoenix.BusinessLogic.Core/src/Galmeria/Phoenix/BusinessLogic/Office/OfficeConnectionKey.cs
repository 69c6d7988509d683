/*
 * Pairs nullable connection data text with an integer module id.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeConnectionKey
{
    public string? ConnectionData { get; set; }

    public int ModuleId { get; set; }
}
