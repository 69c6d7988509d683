/*
 * Declares an empty class; GetResponse takes an array of these.
 */
namespace Galmeria.Phoenix.BusinessLogic.ResponseManager;

public class ResponseDefinition
{
}
