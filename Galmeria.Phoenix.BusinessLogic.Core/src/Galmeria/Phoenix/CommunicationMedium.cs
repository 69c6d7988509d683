/*
 * An empty class; the tests pass a new instance to Connect.
 */
namespace Galmeria.Phoenix;

public class CommunicationMedium
{
}
