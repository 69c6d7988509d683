/*
 * A generic class over T with no members declared.
 */
namespace Galmeria.Phoenix;

public class Result<T>
{
}
