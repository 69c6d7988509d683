/*
 * An enum with no named values, used by ITechnicalMeasurementManager.
 */
namespace Galmeria.Phoenix;

public enum TechnicalMode
{
}
