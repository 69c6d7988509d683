/*
 * Declares CloseStatus as an enum with no named members, so only its default value, zero, exists.
 */
namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.AutoFit;

public enum CloseStatus
{
}
