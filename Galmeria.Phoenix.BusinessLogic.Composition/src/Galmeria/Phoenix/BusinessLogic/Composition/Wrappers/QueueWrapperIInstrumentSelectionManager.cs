/*
 * Forwards IInstrumentSelectionManager calls to the wrapped implementation through four different
 * base class helpers, chosen per member. Comparisons and other members that return a value without
 * a session context use ExecuteQuerySkipQueue. Selection and style-name updates get a context from
 * the fitting session id and use ExecuteCommandNoWait. Copying a configuration between sessions
 * gets two contexts for ExecuteCommandWaitSynchronized. One query,
 * SyncedOnQueueQueryGetInstrumentSelection, gets a context and uses ExecuteQueryOnQueue.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

public sealed class QueueWrapperIInstrumentSelectionManager : BaseBusinessLogicQueueWrapper<IInstrumentSelectionManager>, IInstrumentSelectionManager
{
   public QueueWrapperIInstrumentSelectionManager(IInstrumentSelectionManager implementation, IActionQueue actionQueue, ILogging<IInstrumentSelectionManager> logging)
      : base(implementation, "Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.IInstrumentSelectionManager", "FS", actionQueue, logging)
   {
   }

   public bool HasDifferentReleasePackageVersion(Sideable<InstrumentKey> currentSelection, Sideable<InstrumentKey> newSelection)
   {
      return ExecuteQuerySkipQueue(x => x.HasDifferentReleasePackageVersion(currentSelection, newSelection), nameof(HasDifferentReleasePackageVersion));
   }

   /// <summary>
   /// Although it returns bool and takes a session id and a side, this member goes through the same
   /// context-free query helper as the pure comparisons.
   /// </summary>
   public bool InvalidateSmartSpeakerModuleData(string fittingSessionId, StrictSide side)
   {
      return ExecuteQuerySkipQueue(x => x.InvalidateSmartSpeakerModuleData(fittingSessionId, side), nameof(InvalidateSmartSpeakerModuleData));
   }

   public bool UpdatedSideHasLatestReleasePackageVersion(Sideable<InstrumentKey> currentSelection, Sideable<InstrumentKey> newSelection)
   {
      return ExecuteQuerySkipQueue(x => x.UpdatedSideHasLatestReleasePackageVersion(currentSelection, newSelection), nameof(UpdatedSideHasLatestReleasePackageVersion));
   }

   /// <summary>
   /// The source and destination contexts are resolved in that order, before the helper is called.
   /// Both are passed to it together with a single lambda that carries both ids and the side.
   /// </summary>
   public void CopyInstrumentConfiguration(string sourceSessionId, string destinationSessionId, StrictSide side)
   {
      ExecuteCommandWaitSynchronized(GetContext(sourceSessionId), GetContext(destinationSessionId), x => x.CopyInstrumentConfiguration(sourceSessionId, destinationSessionId, side), nameof(CopyInstrumentConfiguration));
   }

   public void SelectInstruments(string fittingSessionId, Sideable<InstrumentKey> newSelection, string requestId)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SelectInstruments(fittingSessionId, newSelection, requestId), nameof(SelectInstruments));
   }

   /// <summary>
   /// Both SelectInstruments overloads report the same nameof string; this one also forwards an
   /// initial selection.
   /// </summary>
   public void SelectInstruments(string fittingSessionId, Sideable<InstrumentKey> newSelection, Sideable<InstrumentKey> initialSelection, string requestId)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SelectInstruments(fittingSessionId, newSelection, initialSelection, requestId), nameof(SelectInstruments));
   }

   public void UpdateBrandedStyleName(string fittingSessionId, Sideable<string> brandedStyleName)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UpdateBrandedStyleName(fittingSessionId, brandedStyleName), nameof(UpdateBrandedStyleName));
   }

   public Sideable<bool> AreSelectionsCompatible(Sideable<InstrumentKey> firstSelection, Sideable<InstrumentKey> secondSelection, bool allowDifferentRemovableSpeaker)
   {
      return ExecuteQuerySkipQueue(x => x.AreSelectionsCompatible(firstSelection, secondSelection, allowDifferentRemovableSpeaker), nameof(AreSelectionsCompatible));
   }

   public Sideable<bool> HasHigherOrEqualReleasePackageVersion(Sideable<InstrumentKey> thisSelection, Sideable<InstrumentKey> thanSelection)
   {
      return ExecuteQuerySkipQueue(x => x.HasHigherOrEqualReleasePackageVersion(thisSelection, thanSelection), nameof(HasHigherOrEqualReleasePackageVersion));
   }

   /// <summary>
   /// This member and SyncedOnQueueQueryGetInstrumentSelection call the implementation with the
   /// same session id but through different helpers. This one passes no context, while the synced
   /// variant passes the session's context to ExecuteQueryOnQueue.
   /// </summary>
   public Sideable<InstrumentKey> GetInstrumentSelectionSnapshot(string fittingSessionId)
   {
      return ExecuteQuerySkipQueue(x => x.GetInstrumentSelectionSnapshot(fittingSessionId), nameof(GetInstrumentSelectionSnapshot));
   }

   public Sideable<InstrumentKey> SyncedOnQueueQueryGetInstrumentSelection(string fittingSessionId)
   {
      return ExecuteQueryOnQueue(GetContext(fittingSessionId), x => x.SyncedOnQueueQueryGetInstrumentSelection(fittingSessionId), nameof(SyncedOnQueueQueryGetInstrumentSelection));
   }
}
