/*
 * A class that declares no members at all.
 */
namespace Galmeria.Phoenix.BusinessLogic.SessionManager;

public class ValidationResult
{
}
