/*
 * Lets callers drive a detect manager written against IQueueExclusivityContext and Task with
 * fitting session id strings and UnitType results, through helpers inherited from
 * BaseBusinessLogicQueueWrapper. StopDetection returns a bool through the query helper. Every
 * other call first resolves a context from the fitting session id with GetContext and then hands a
 * lambda over the implementation to a command helper.
 */
using System.Threading.Tasks;
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Composition;
using Galmeria.Phoenix.BusinessLogic.DetectConnectManager;
using Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;
using Galmeria.RemoteAssistance.CloudSessionInterface;
using Galmeria.RemoteAssistance.IdentityClientInterface;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIDetectManager : BaseBusinessLogicQueueWrapper<IDetectManagerBase<IQueueExclusivityContext, Task>>, IDetectManager, IDetectManagerBase<string, UnitType>, IRemappableService
    {
        /// <summary>
        /// Hands the implementation, queue and logger to the base, along with the fully qualified
        /// name of DetectConnectManager.IDetectManager and the literal "FS".
        /// </summary>
        public QueueWrapperIDetectManager(IDetectManagerBase<IQueueExclusivityContext, Task> implementation, IActionQueue actionQueue, ILogging<IDetectManagerBase<IQueueExclusivityContext, Task>> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IDetectManager", "FS", actionQueue, logging)
        {
        }

        public bool StopDetection(
            string fittingSessionId)
        {
            // StopDetection goes through ExecuteQuerySkipQueue instead of a command helper, so no
            // context is fetched for it and its bool result is returned directly.
            return ExecuteQuerySkipQueue<bool>(x => x.StopDetection(fittingSessionId), nameof(StopDetection));
        }

        public void ClearDetection(
            string fittingSessionId)
        {

            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ClearDetection(fittingSessionId), nameof(ClearDetection));
        }

        public void PlaySpottingBeeps(
            string fittingSessionId,
            string communicationChannel,
            int volume)
        {

            // communicationChannel and volume are captured as given, and volume is not
            // range-checked here.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.PlaySpottingBeeps(fittingSessionId, communicationChannel, volume), nameof(PlaySpottingBeeps));
        }

        public void SetCommunicationChannel(
            string fittingSessionId,
            Galmeria.Phoenix.Sideable<string> communicationChannel)
        {

            // The Sideable<string> channel value is forwarded as the caller passed it, next to the
            // raw session id.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetCommunicationChannel(fittingSessionId, communicationChannel), nameof(SetCommunicationChannel));
        }

        public UnitType StartDetection(
            string fittingSessionId,
            CommunicationMedium medium,
            bool enableCoreDumpQuerying,
            bool unlockNoahEvents)
        {

            // StartDetection is the only async call here, so it is the only place the
            // implementation receives a context in place of fittingSessionId.
            return ExecuteCommandNoWaitAsync(GetContext(fittingSessionId), (x, context) => x.StartDetection(context, medium, enableCoreDumpQuerying, unlockNoahEvents), nameof(StartDetection));
        }

    }
}
