/*
 * An empty generic class returned by the tinnitus and trimmer manager methods.
 */
namespace Galmeria.Phoenix;

public class Sideable<T>
{
}
