/*
 * Declares an enum with no named members, passed to AddHipaaActivityLog.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public enum OfficeHipaaActivityType
{
}
