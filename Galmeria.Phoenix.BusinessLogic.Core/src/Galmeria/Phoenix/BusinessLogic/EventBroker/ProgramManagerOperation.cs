/*
 * Declares ProgramManagerOperation as a public class with no members, so it holds no state and has
 * no behavior.
 */
namespace Galmeria.Phoenix.BusinessLogic.EventBroker;

public class ProgramManagerOperation
{
}
