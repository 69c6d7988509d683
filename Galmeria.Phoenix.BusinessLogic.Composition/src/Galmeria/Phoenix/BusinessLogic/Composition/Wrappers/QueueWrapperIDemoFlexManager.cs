/*
 * Forwards every member of the demo-flex manager interface, covering trial periods, demo counters
 * and price-point packages, to a wrapped implementation through the base-class helpers. Members
 * that return values, including both overloads of IsDemoFlexInstrument and of
 * GetAvailablePricePoints, go through ExecuteQuerySkipQueue with a delegate and no context. Void
 * members go through ExecuteCommandNoWait with a context from GetContext. For the price-point
 * package members, that context is built from the upgrade session id rather than any fitting
 * session also passed, and only SetTrialPeriod builds its context from a fitting session.
 * Cancellation tokens are handed to the implementation unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.DemoFlex;
using Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager;

using Galmeria.Phoenix;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIDemoFlexManager : BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager>, Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager
    {
        /// <summary>
        /// The constructor gives the base this interface's full name and the "FS" tag; the wrapper
        /// adds no fields.
        /// </summary>
        public QueueWrapperIDemoFlexManager(Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager> logging)
                    : base(implementation, "Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager", "FS", actionQueue, logging)
        {
        }
        /// <summary>
        /// Both IsDemoFlexInstrument overloads pass the same name string, so that label alone does
        /// not distinguish the serial-number form from the side form.
        /// </summary>
        public bool IsDemoFlexInstrument(string sessionId, string serialNumber)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.IsDemoFlexInstrument(sessionId, serialNumber), "IsDemoFlexInstrument");
        }
        public bool IsDemoFlexInstrument(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.IsDemoFlexInstrument(fittingSessionId, side), "IsDemoFlexInstrument");
        }
        public IEnumerable<Galmeria.Phoenix.BusinessLogic.DemoFlex.TrialPeriod> GetAvailableTrialPeriods()
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.GetAvailableTrialPeriods(), "GetAvailableTrialPeriods");
        }
        public Nullable<int> GetRemainingTrialPeriod(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.GetRemainingTrialPeriod(fittingSessionId, side), "GetRemainingTrialPeriod");
        }
        /// <summary>
        /// Differs from GetRemainingTrialPeriod only in the implementation member the delegate
        /// calls; both take the query path with the same argument pair.
        /// </summary>
        public Nullable<int> GetRemainingTrialPeriodFromHi(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.GetRemainingTrialPeriodFromHi(fittingSessionId, side), "GetRemainingTrialPeriodFromHi");
        }
        public Nullable<Galmeria.Phoenix.BusinessLogic.DemoFlex.TrialPeriod> GetTrialPeriod(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.GetTrialPeriod(fittingSessionId, side), "GetTrialPeriod");
        }
        /// <summary>
        /// fittingSessionIdToNotify is forwarded only inside the delegate; the context comes from
        /// upgradeSessionId, so it matches the other package commands for the same upgrade session.
        /// </summary>
        public void CheckAvailablePricePointsPackages(string upgradeSessionId, string fittingSessionIdToNotify, Galmeria.Phoenix.StrictSide side, UpdateMode preferredUpdateMode, bool allowDevelopmentPackages, System.Threading.CancellationToken cancellationToken)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), (Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.CheckAvailablePricePointsPackages(upgradeSessionId, fittingSessionIdToNotify, side, preferredUpdateMode, allowDevelopmentPackages, cancellationToken), "CheckAvailablePricePointsPackages");
        }
        /// <summary>
        /// This overload identifies the instrument by serial number instead of by a fitting
        /// session, and its context again comes from upgradeSessionId.
        /// </summary>
        public void CheckAvailablePricePointsPackages(string upgradeSessionId, Galmeria.Phoenix.StrictSide side, string serialNumber, UpdateMode preferredUpdateMode, bool allowDevelopmentPackages, CancellationToken cancellationToken)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), (Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.CheckAvailablePricePointsPackages(upgradeSessionId, side, serialNumber, preferredUpdateMode, allowDevelopmentPackages, cancellationToken), "CheckAvailablePricePointsPackages");
        }
        public void InvalidatePricePointPackageCache(string hiUpgradeSessionId, string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            // The context comes from hiUpgradeSessionId, while fittingSessionId and side travel
            // only inside the delegate.
            ExecuteCommandNoWait(GetContext(hiUpgradeSessionId), (Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.InvalidatePricePointPackageCache(hiUpgradeSessionId, fittingSessionId, side), "InvalidatePricePointPackageCache");
        }
        /// <summary>
        /// pricePoint and cancellationToken are captured as given; the wrapper neither checks the
        /// token nor reads the price point.
        /// </summary>
        public void RetrieveUpdatePackageData(string upgradeSessionId, Galmeria.Phoenix.StrictSide side, string serialNumber, UpdateMode preferredUpdateMode, Galmeria.Phoenix.BusinessLogic.DemoFlex.PricePointDetails pricePoint, System.Threading.CancellationToken cancellationToken)
        {
            ExecuteCommandNoWait(GetContext(upgradeSessionId), (Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.RetrieveUpdatePackageData(upgradeSessionId, side, serialNumber, preferredUpdateMode, pricePoint, cancellationToken), "RetrieveUpdatePackageData");
        }
        /// <summary>
        /// This is the only command in this wrapper whose context is built from a fitting session
        /// rather than an upgrade session.
        /// </summary>
        public void SetTrialPeriod(string fittingSessionId, Galmeria.Phoenix.StrictSide side, Galmeria.Phoenix.BusinessLogic.DemoFlex.TrialPeriod period)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), (Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.SetTrialPeriod(fittingSessionId, side, period), "SetTrialPeriod");
        }
        public Galmeria.Phoenix.BusinessLogic.DemoFlex.PricePointDetails[] GetAvailablePricePoints(string sessionId, string serialNumber)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.GetAvailablePricePoints(sessionId, serialNumber), "GetAvailablePricePoints");
        }
        public Galmeria.Phoenix.BusinessLogic.DemoFlex.PricePointDetails[] GetAvailablePricePoints(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.GetAvailablePricePoints(fittingSessionId, side), "GetAvailablePricePoints");
        }
        /// <summary>
        /// The result of ExecuteQuerySkipQueue is returned directly; as with the other queries, no
        /// context is built from fittingSessionId.
        /// </summary>
        public Galmeria.Phoenix.Sideable<Nullable<int>> GetDemoCounters(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DemoFlex.IDemoFlexManager x) => x.GetDemoCounters(fittingSessionId), "GetDemoCounters");
        }
    }
}
