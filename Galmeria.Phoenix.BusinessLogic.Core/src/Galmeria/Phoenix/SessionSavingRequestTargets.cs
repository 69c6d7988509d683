/*
 * An empty class with no fields or methods.
 */
namespace Galmeria.Phoenix;

public class SessionSavingRequestTargets
{
}
