/*
 * Declares a public enum that defines no named members.
 */
namespace Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager;

public enum NotificationType
{
}
