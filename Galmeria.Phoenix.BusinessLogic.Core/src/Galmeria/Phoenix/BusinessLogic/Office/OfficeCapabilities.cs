/*
 * Declares an empty class returned by GetOfficeCapabilities and passed to Connected.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeCapabilities
{
}
