/*
 * Forwards ISpokenNotificationDduPackageManager calls to the wrapped implementation via the base
 * class. The six void members cover clearing and evaluating conflicts, reading package
 * information, storing and restoring FwUpgrade temporary data, and updating packages. Each of them
 * gets a context from the fitting session id and goes through ExecuteCommandNoWait. The two
 * members that return a value call ExecuteQuerySkipQueue without any context, even though both
 * take a fitting session id.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

public sealed class QueueWrapperISpokenNotificationDduPackageManager : BaseBusinessLogicQueueWrapper<ISpokenNotificationDduPackageManager>, ISpokenNotificationDduPackageManager
{
   public QueueWrapperISpokenNotificationDduPackageManager(ISpokenNotificationDduPackageManager implementation, IActionQueue actionQueue, ILogging<ISpokenNotificationDduPackageManager> logging)
      : base(implementation, "Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.ISpokenNotificationDduPackageManager", "FS", actionQueue, logging)
   {
   }

   /// <summary>
   /// The int comes straight from the implementation; this wrapper applies no unit, range or
   /// default to it.
   /// </summary>
   public int GetExpectedUpdateDuration(string fittingSessionId, CommunicationMedium communicationMedium, bool isHighSpeed)
   {
      return ExecuteQuerySkipQueue(x => x.GetExpectedUpdateDuration(fittingSessionId, communicationMedium, isHighSpeed), nameof(GetExpectedUpdateDuration));
   }

   public void ClearConflictSpoNoNotificationCenterMessages(string fittingSessionId, StrictSide side)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ClearConflictSpoNoNotificationCenterMessages(fittingSessionId, side), nameof(ClearConflictSpoNoNotificationCenterMessages));
   }

   public void EvaluateSpokenNotificationConflicts(string fittingSessionId)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.EvaluateSpokenNotificationConflicts(fittingSessionId), nameof(EvaluateSpokenNotificationConflicts));
   }

   public void ReadSpokenNotificationPackageInformation(string fittingSessionId)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ReadSpokenNotificationPackageInformation(fittingSessionId), nameof(ReadSpokenNotificationPackageInformation));
   }

   /// <summary>
   /// This member and StoreCurrentPackageInfoInFwUpgradeTemporaryData are independent calls here,
   /// and this class ties neither one to the other.
   /// </summary>
   public void RestoreFwUpgradeTemporaryDataToCurrentData(string fittingSessionId)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RestoreFwUpgradeTemporaryDataToCurrentData(fittingSessionId), nameof(RestoreFwUpgradeTemporaryDataToCurrentData));
   }

   public void StoreCurrentPackageInfoInFwUpgradeTemporaryData(string fittingSessionId)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StoreCurrentPackageInfoInFwUpgradeTemporaryData(fittingSessionId), nameof(StoreCurrentPackageInfoInFwUpgradeTemporaryData));
   }

   /// <summary>
   /// The sides array and both Sideable values are captured as they are and forwarded unchanged; no
   /// argument is checked in this wrapper.
   /// </summary>
   public void UpdateSpokenNotificationPackages(string fittingSessionId, CommunicationMedium communicationMedium, bool isHighSpeed, StrictSide[] sides, Sideable<string> language, Sideable<string> speakerType)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UpdateSpokenNotificationPackages(fittingSessionId, communicationMedium, isHighSpeed, sides, language, speakerType), nameof(UpdateSpokenNotificationPackages));
   }

   /// <summary>
   /// The package information is returned exactly as the implementation produces it, through the
   /// context-free query helper.
   /// </summary>
   public Sideable<SpokenNotificationPackage> GetSpokenNotificationPackageInformation(string fittingSessionId)
   {
      return ExecuteQuerySkipQueue(x => x.GetSpokenNotificationPackageInformation(fittingSessionId), nameof(GetSpokenNotificationPackageInformation));
   }
}
