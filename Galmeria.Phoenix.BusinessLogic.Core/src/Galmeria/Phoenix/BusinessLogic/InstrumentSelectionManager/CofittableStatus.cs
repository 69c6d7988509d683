/*
 * Declares an enum with no named members, the status type AreCofittable returns.
 */
namespace Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;

public enum CofittableStatus
{
}
