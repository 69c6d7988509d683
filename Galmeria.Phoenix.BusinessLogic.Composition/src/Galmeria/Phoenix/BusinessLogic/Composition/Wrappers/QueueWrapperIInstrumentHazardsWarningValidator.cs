/*
 * Wraps an IInstrumentHazardsWarningValidator so that each of its four checks runs through the
 * base class's ExecuteQuerySkipQueue. None of the members takes a fitting session id, so no
 * context is resolved. Each call is a lambda that captures the caller's arguments and invokes the
 * same-named member on the instance the helper supplies. The InstrumentKey arrays are captured as
 * references.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

public sealed class QueueWrapperIInstrumentHazardsWarningValidator : BaseBusinessLogicQueueWrapper<IInstrumentHazardsWarningValidator>, IInstrumentHazardsWarningValidator
{
   public QueueWrapperIInstrumentHazardsWarningValidator(IInstrumentHazardsWarningValidator implementation, IActionQueue actionQueue, ILogging<IInstrumentHazardsWarningValidator> logging)
      : base(implementation, "Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentHazardsWarningValidator", "FS", actionQueue, logging)
   {
   }

   public bool IsChildSafetyHazard(InstrumentKey[] instrumentKeys, bool childSafetyApplicable, bool hasCros)
   {
      return ExecuteQuerySkipQueue(x => x.IsChildSafetyHazard(instrumentKeys, childSafetyApplicable, hasCros), nameof(IsChildSafetyHazard));
   }

   public bool IsEarmouldHazard(InstrumentKey[] instrumentKeys, bool childSafetyApplicable)
   {
      return ExecuteQuerySkipQueue(x => x.IsEarmouldHazard(instrumentKeys, childSafetyApplicable), nameof(IsEarmouldHazard));
   }

   /// <summary>
   /// The two HighPowerHazardWarning overloads share one nameof string. One takes a single key plus
   /// a receiver string, and the other takes a key array.
   /// </summary>
   public HighPowerHazardWarning HighPowerHazardWarning(InstrumentKey instrumentKey, bool childSafetyApplicable, string receiver)
   {
      return ExecuteQuerySkipQueue(x => x.HighPowerHazardWarning(instrumentKey, childSafetyApplicable, receiver), nameof(HighPowerHazardWarning));
   }

   public HighPowerHazardWarning HighPowerHazardWarning(InstrumentKey[] instrumentKeys, bool childSafetyApplicable)
   {
      return ExecuteQuerySkipQueue(x => x.HighPowerHazardWarning(instrumentKeys, childSafetyApplicable), nameof(HighPowerHazardWarning));
   }
}
