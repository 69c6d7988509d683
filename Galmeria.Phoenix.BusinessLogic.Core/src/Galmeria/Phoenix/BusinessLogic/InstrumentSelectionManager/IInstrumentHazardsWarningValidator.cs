/*
 * Defines two boolean hazard checks over arrays of instrument keys, where only the child safety
 * check also takes a CROS flag. It also declares a warning builder overloaded for one key with a
 * receiver string, or for a whole key array.
 */
namespace Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;

public interface IInstrumentHazardsWarningValidator
{
    bool IsChildSafetyHazard(InstrumentKey[] instrumentKeys, bool childSafetyApplicable, bool hasCros);

    bool IsEarmouldHazard(InstrumentKey[] instrumentKeys, bool childSafetyApplicable);

    HighPowerHazardWarning HighPowerHazardWarning(InstrumentKey instrumentKey, bool childSafetyApplicable, string receiver);

    HighPowerHazardWarning HighPowerHazardWarning(InstrumentKey[] instrumentKeys, bool childSafetyApplicable);
}
