/*
 * A single-member enum; the tests expect Connect to return Value.
 */
namespace Galmeria.Phoenix;

public enum UnitType
{
    Value,
}
