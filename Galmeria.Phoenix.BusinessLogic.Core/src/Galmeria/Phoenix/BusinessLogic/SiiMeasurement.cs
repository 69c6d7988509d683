/*
 * An empty class with no fields, properties or methods.
 */
namespace Galmeria.Phoenix.BusinessLogic;

public class SiiMeasurement
{
}
