/*
 * Declares an empty class that SendSelectedInstrumentsDetails sends per side.
 */
namespace Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager;

public class HearingInstrumentProgrammingState
{
}
