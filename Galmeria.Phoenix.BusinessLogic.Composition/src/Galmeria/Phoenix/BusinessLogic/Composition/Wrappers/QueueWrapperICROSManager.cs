/*
 * Decorates an ICROSManager. The class implements the same interface and hands each call to a
 * helper of BaseBusinessLogicQueueWrapper, as a lambda plus the member's name. The four members
 * that return a value use ExecuteQuerySkipQueue with no session context. SetCROSReception first
 * gets a context from its fitting session id and then calls ExecuteCommandWait.
 */
using System;
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.Cros;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

public sealed class QueueWrapperICROSManager : BaseBusinessLogicQueueWrapper<ICROSManager>, ICROSManager
{
   /// <summary>
   /// Passes the wrapped implementation, the interface's full name as a string, the literal "FS",
   /// the action queue and the logger to the base; this class keeps no fields of its own.
   /// </summary>
   public QueueWrapperICROSManager(ICROSManager implementation, IActionQueue actionQueue, ILogging<ICROSManager> logging)
      : base(implementation, "Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.Cros.ICROSManager", "FS", actionQueue, logging)
   {
   }

   public bool FamilySupportsCROS(string family, Version releasePackageVersion)
   {
      return ExecuteQuerySkipQueue(x => x.FamilySupportsCROS(family, releasePackageVersion), nameof(FamilySupportsCROS));
   }

   public bool GetCROSReception(string fittingSessionId, StrictSide side)
   {
      return ExecuteQuerySkipQueue(x => x.GetCROSReception(fittingSessionId, side), nameof(GetCROSReception));
   }

   /// <summary>
   /// Both GetCROSReception overloads pass the same nameof string, so the reported name alone does
   /// not tell them apart.
   /// </summary>
   public bool GetCROSReception(string fittingSessionId)
   {
      return ExecuteQuerySkipQueue(x => x.GetCROSReception(fittingSessionId), nameof(GetCROSReception));
   }

   public bool InstrumentSupportsCROS(HipcConfiguration instrument)
   {
      return ExecuteQuerySkipQueue(x => x.InstrumentSupportsCROS(instrument), nameof(InstrumentSupportsCROS));
   }

   /// <summary>
   /// Unlike the in-situ and selection command wrappers, which call ExecuteCommandNoWait, this
   /// member calls the Wait helper.
   /// </summary>
   public void SetCROSReception(string fittingSessionId, StrictSide side, bool enable)
   {
      ExecuteCommandWait(GetContext(fittingSessionId), x => x.SetCROSReception(fittingSessionId, side, enable), nameof(SetCROSReception));
   }
}
