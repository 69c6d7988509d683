/*
 * Wraps an IRealEarMeasurementManager so that activation, deactivation and default-setting changes
 * for a fitting session are dispatched through ExecuteCommandNoWait under that session's context.
 * RestoreSessionData is different because it involves two sessions. It resolves a context for both
 * the source and the destination id and uses ExecuteCommandWaitSynchronized. None of the members
 * here returns a value.
 */
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.RealEarMeasurement;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIRealEarMeasurementManager : BaseBusinessLogicQueueWrapper<IRealEarMeasurementManager>, IRealEarMeasurementManager
    {
        //-- Public Constructors ---------------------------------------------------------

        public QueueWrapperIRealEarMeasurementManager(IRealEarMeasurementManager implementation, IActionQueue actionQueue, ApplicationService.LoggingService.ILogging<IRealEarMeasurementManager> logging)
            : base(implementation, "Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.RealEarMeasurement.IRealEarMeasurementManager", "FS", actionQueue, logging)
        {
        }

        //-- Public Methods --------------------------------------------------------------

        public void Activate(string fittingSessionId, ProgramSlot programSlot, RealEarMeasurementDefaultSetting defaultRemSetting)
        {
            // The programSlot and default setting are captured in the lambda and passed through
            // unchanged; only the session id selects the context.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Activate(fittingSessionId, programSlot, defaultRemSetting), nameof(IRealEarMeasurementManager.Activate));
        }

        public void Deactivate(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Deactivate(fittingSessionId), nameof(IRealEarMeasurementManager.Deactivate));
        }

        public void RestoreSessionData(string sourceSessionId, string destinationSessionId)
        {
            // The source context is passed first and the destination second, the same order as the
            // ids in the lambda. If both ids are equal, GetContext is simply called twice with the
            // same id.
            ExecuteCommandWaitSynchronized(GetContext(sourceSessionId), GetContext(destinationSessionId), x => x.RestoreSessionData(sourceSessionId, destinationSessionId),
                                 nameof(IRealEarMeasurementManager.RestoreSessionData));
        }

        public void SetDefaultRemSettings(string fittingSessionId, ProgramSlot programSlot, RealEarMeasurementDefaultSetting defaultRemSetting)
        {
            // Same argument shape as Activate, routed under the same per-session context.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetDefaultRemSettings(fittingSessionId, programSlot, defaultRemSetting), nameof(IRealEarMeasurementManager.SetDefaultRemSettings));
        }
    }
}
