/*
 * Declares an empty class; HIPAA activity log reads return arrays of it.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeHipaaActivityLog
{
}
