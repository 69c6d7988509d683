/*
 * An enum with no named values, so its only ready value is the default zero.
 */
namespace Galmeria.Phoenix.BusinessLogic.SessionManager;

public enum RemDataType
{
}
