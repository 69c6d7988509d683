/*
 * An empty class; nothing is declared in it.
 */
namespace Galmeria.Phoenix;

public class PersonalizationMethod
{
}
