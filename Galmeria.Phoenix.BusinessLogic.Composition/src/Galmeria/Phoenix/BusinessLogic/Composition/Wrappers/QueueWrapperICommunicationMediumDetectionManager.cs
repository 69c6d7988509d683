/*
 * Exposes the communication-medium detection interface by routing each of its six void members
 * through ExecuteCommandNoWait on the base class. Each call passes a context from GetContext and a
 * delegate that calls the same member on the wrapped implementation. No member here returns a
 * value, so this wrapper never uses the query helper. The session id used to build the context
 * differs by member: Abort and Detect use the medium-detection session, and the rest use the
 * fitting session.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

using Galmeria.Phoenix;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperICommunicationMediumDetectionManager : BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager>, Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager
    {
        /// <summary>
        /// The interface's full name and the "FS" tag are passed to the base as fixed strings,
        /// alongside the implementation, queue and logger.
        /// </summary>
        public QueueWrapperICommunicationMediumDetectionManager(Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager> logging)
                    : base(implementation, "Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager", "FS", actionQueue, logging)
        {
        }
        public void Abort(string mediumDetectionSessionId)
        {
            ExecuteCommandNoWait(GetContext(mediumDetectionSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager x) => x.Abort(mediumDetectionSessionId), "Abort");
        }
        /// <summary>
        /// The context is built from mediumDetectionSessionId, not fittingSessionId, so it matches
        /// the one Abort builds for the same detection session; fittingSessionId travels only
        /// inside the delegate.
        /// </summary>
        public void Detect(string mediumDetectionSessionId, string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(mediumDetectionSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager x) => x.Detect(mediumDetectionSessionId, fittingSessionId), "Detect");
        }
        public void RequestAvailableMediums(string fittingSessionId, bool checkUpgrade)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager x) => x.RequestAvailableMediums(fittingSessionId, checkUpgrade), "RequestAvailableMediums");
        }
        /// <summary>
        /// Start and stop monitoring both build their context from the same fitting session id, so
        /// a matching pair of calls passes GetContext the same string.
        /// </summary>
        public void StartMonitoringAvailableMediums(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager x) => x.StartMonitoringAvailableMediums(fittingSessionId), "StartMonitoringAvailableMediums");
        }
        public void StopMonitoringAvailableMediums(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager x) => x.StopMonitoringAvailableMediums(fittingSessionId), "StopMonitoringAvailableMediums");
        }
        public void UpgradeFirmware(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ProgrammingMediumDevice programmingMediumDevice)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.ICommunicationMediumDetectionManager x) => x.UpgradeFirmware(fittingSessionId, programmingMediumDevice), "UpgradeFirmware");
        }
    }
}
