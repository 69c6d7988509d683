/*
 * Declares an enum with no named members, passed to GetModuleList.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public enum OfficeModuleType
{
}
