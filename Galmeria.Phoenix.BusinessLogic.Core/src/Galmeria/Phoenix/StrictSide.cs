/*
 * An empty class; the example and the tests pass new StrictSide() as a side.
 */
namespace Galmeria.Phoenix;

public class StrictSide
{
}
