/*
 * Declares Category as a public class with no members, so it carries no data.
 */
namespace Galmeria.Phoenix.BusinessLogic.FineTuningAssistant;

public class Category
{
}
