/*
 * Closes the generic spoken notification base with a string session and a UnitType result, and
 * adds no members.
 */
namespace Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager;

public interface ISpokenNotificationManager : ISpokenNotificationManagerBase<string, UnitType>
{
}
