/*
 * An empty class with no declared members.
 */
namespace Galmeria.Phoenix;

public class HipcConfiguration
{
}
