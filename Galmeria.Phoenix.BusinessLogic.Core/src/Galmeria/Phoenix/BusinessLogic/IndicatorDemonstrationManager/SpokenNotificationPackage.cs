/*
 * Declares a public class with no fields, properties or methods.
 */
namespace Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager;

public class SpokenNotificationPackage
{
}
