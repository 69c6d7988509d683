/*
 * Declares an empty class, the return type of ActivateDeactivateInstruments on the selection
 * support interface.
 */
namespace Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;

public class ActivateInstrumentsResult
{
}
