/*
 * Wraps an IClfsManager so that every call passes through the base queue wrapper instead of
 * reaching the implementation directly. Members that return a value go through
 * ExecuteQuerySkipQueue with no context argument. Void members first resolve a context from the
 * fitting session id and then go through ExecuteCommandNoWait, so commands for one session share
 * that session's context. Each call also hands the base class its member name via nameof, so
 * renaming an interface member keeps these names in step. TestNetworkAddressForDevice is the one
 * command that does not derive its context from a session id.
 */
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// Also implements ISiiDataProvider, so consumers asking for that interface get the same
    /// routing; the wrapped instance itself is typed only as IClfsManager.
    /// </summary>
    public sealed class QueueWrapperIClfsManager : BaseBusinessLogicQueueWrapper<IClfsManager>, IClfsManager, ISiiDataProvider
    {
        //-- Public Constructors ---------------------------------------------------------

        public QueueWrapperIClfsManager(IClfsManager implementation, IActionQueue actionQueue, ApplicationService.LoggingService.ILogging<IClfsManager> logging)
            : base(implementation, "Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit.IClfsManager", "FS", actionQueue, logging)
        {
        }

        //-- Public Methods --------------------------------------------------------------
        public bool CanApplyGain(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            // Queries pass only a lambda and a name, with no context, so their routing never
            // depends on GetContext; fittingSessionId and side are captured in the closure and
            // forwarded unchanged.
            return (ExecuteQuerySkipQueue(x => x.CanApplyGain(fittingSessionId, side), nameof(IClfsManager.CanApplyGain)));
        }
        public bool CanDiscardGain(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            return (ExecuteQuerySkipQueue(x => x.CanDiscardGain(fittingSessionId, side), nameof(IClfsManager.CanDiscardGain)));
        }
        /// <summary>
        /// Every value-returning member in this class follows this pattern: arguments are captured
        /// as-is and the result of the implementation call is returned directly.
        /// </summary>
        public bool CanStartMeasurement(string fittingSessionId, Galmeria.Phoenix.StrictSide side, MeasurementType type)
        {
            return (ExecuteQuerySkipQueue(x => x.CanStartMeasurement(fittingSessionId, side, type), nameof(IClfsManager.CanStartMeasurement)));
        }
        public bool CanStopMeasurement(string fittingSessionId)
        {
            return (ExecuteQuerySkipQueue(x => x.CanStopMeasurement(fittingSessionId), nameof(IClfsManager.CanStopMeasurement)));
        }
        public bool IsInHisSimulationMode(string fittingSessionId)
        {
            return (ExecuteQuerySkipQueue(x => x.IsInHisSimulationMode(fittingSessionId), nameof(IClfsManager.IsInHisSimulationMode)));
        }
        public bool IsMeasuring(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            return (ExecuteQuerySkipQueue(x => x.IsMeasuring(fittingSessionId, side), nameof(IClfsManager.IsMeasuring)));
        }
        public void ApplyGain(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides)
        {
            // Commands evaluate GetContext(fittingSessionId) before the lambda is handed over, so
            // the context is chosen at call time. The sides array is captured by reference, so if
            // the lambda runs after this method returns, the implementation sees any later changes
            // to that same array.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ApplyGain(fittingSessionId, sides), nameof(IClfsManager.ApplyGain));
        }

        public void CloseSession(string fittingSessionId)
        {
            // Same command shape as ApplyGain: a session context, then the lambda forwarding only
            // the session id.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.CloseSession(fittingSessionId), nameof(IClfsManager.CloseSession));
        }

        public void Connect(string fittingSessionId, VerifitDeviceConfiguration remModuleConfiguration)
        {
            // The VerifitDeviceConfiguration is forwarded unchanged under its
            // remModuleConfiguration parameter name; the wrapper performs no checks on it.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Connect(fittingSessionId, remModuleConfiguration), nameof(IClfsManager.Connect));
        }

        public void DiscardGain(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides)
        {
            // DiscardGain mirrors ApplyGain and shares the same by-reference capture of the sides
            // array.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DiscardGain(fittingSessionId, sides), nameof(IClfsManager.DiscardGain));
        }

        public void Disconnect(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Disconnect(fittingSessionId), nameof(IClfsManager.Disconnect));
        }

        public void FinishVerifitLink(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.FinishVerifitLink(fittingSessionId), nameof(IClfsManager.FinishVerifitLink));
        }

        public void OpenSession(string fittingSessionId)
        {
            // OpenSession, like every other session command here, is routed under the context for
            // its own fittingSessionId.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.OpenSession(fittingSessionId), nameof(IClfsManager.OpenSession));
        }

        public void ResumeAutomaticAdjustment(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ResumeAutomaticAdjustment(fittingSessionId), nameof(IClfsManager.ResumeAutomaticAdjustment));
        }

        public void Retry(string fittingSessionId)
        {
            // Retry carries no extra arguments, so only the session id ties it to its context.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Retry(fittingSessionId), nameof(IClfsManager.Retry));
        }

        public void SetDeviceSetup(string fittingSessionId, VerifitConfiguration verifitConfiguration)
        {
            // The VerifitConfiguration is captured in the lambda and passed through untouched.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetDeviceSetup(fittingSessionId, verifitConfiguration), nameof(IClfsManager.SetDeviceSetup));
        }

        public void SkipBinauralSoundFieldAssist(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SkipBinauralSoundFieldAssist(fittingSessionId), nameof(IClfsManager.SkipBinauralSoundFieldAssist));
        }

        public void StartMeasurement(string fittingSessionId, MeasurementConfiguration configuration)
        {
            // Only the session id selects the context; the MeasurementConfiguration plays no part
            // in routing.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StartMeasurement(fittingSessionId, configuration), nameof(IClfsManager.StartMeasurement));
        }

        public void StopMeasurement(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StopMeasurement(fittingSessionId), nameof(IClfsManager.StopMeasurement));
        }

        /// <summary>
        /// Takes no session id, so it cannot call GetContext and instead runs under the fixed
        /// BusinessLogicContextNames.BackgroundGlobalContextName context.
        /// </summary>
        public void TestNetworkAddressForDevice(string hostnameOrAddress)
        {
            // During disconnect this method is called with the mobilotor context which already has been cancelled
            ExecuteCommandNoWait(BusinessLogicContextNames.BackgroundGlobalContextName, x => x.TestNetworkAddressForDevice(hostnameOrAddress), nameof(IClfsManager.TestNetworkAddressForDevice));
        }

        public DeviceInfo GetDeviceInfo(string fittingSessionId)
        {
            return (ExecuteQuerySkipQueue(x => x.GetDeviceInfo(fittingSessionId), nameof(IClfsManager.GetDeviceInfo)));
        }
        public Level[] GetLevels(string fittingSessionId, MeasurementMethod method, Stimulus stimulus, MeasurementType measurementType)
        {
            // Forwards its four arguments in the same order to the implementation's GetLevels.
            return (ExecuteQuerySkipQueue(x => x.GetLevels(fittingSessionId,method,stimulus, measurementType), nameof(IClfsManager.GetLevels)));
        }
        public Level[] GetSimulationLevels(string fittingSessionId,MeasurementType measurementType)
        {
            return (ExecuteQuerySkipQueue(x => x.GetSimulationLevels(fittingSessionId, measurementType), nameof(IClfsManager.GetSimulationLevels)));
        }
        public MeasurementStimuli[] GetMeasurementStimuli(string fittingSessionId)
        {
            return (ExecuteQuerySkipQueue(x => x.GetMeasurementStimuli(fittingSessionId), nameof(IClfsManager.GetMeasurementStimuli)));
        }
        public Rationale[] GetRationales(string fittingSessionId)
        {
            return (ExecuteQuerySkipQueue(x => x.GetRationales(fittingSessionId), nameof(IClfsManager.GetRationales)));
        }
        public RECDSource GetDefaultRECDSource(string fittingSessionId)
        {
            return (ExecuteQuerySkipQueue(x => x.GetDefaultRECDSource(fittingSessionId), nameof(IClfsManager.GetDefaultRECDSource)));
        }
        public RECDSource[] GetRECDSources(string fittingSessionId)
        {
            return (ExecuteQuerySkipQueue(x => x.GetRECDSources(fittingSessionId), nameof(IClfsManager.GetRECDSources)));
        }
        public MeasurementMethod[] GetMeasurementMethods(string fittingSessionId)
        {
            return (ExecuteQuerySkipQueue(x => x.GetMeasurementMethods(fittingSessionId), nameof(IClfsManager.GetMeasurementMethods)));
        }
        public SiiMeasurement[] GetSiiMeasurements(string fittingSessionId)
        {
            // The cast is needed because GetSiiMeasurements belongs to ISiiDataProvider, not
            // IClfsManager. If the wrapped implementation does not also implement
            // ISiiDataProvider, the cast throws InvalidCastException when the lambda runs. The
            // logged name therefore comes from ISiiDataProvider.
            return (ExecuteQuerySkipQueue(x => ((ISiiDataProvider)x).GetSiiMeasurements(fittingSessionId), nameof(ISiiDataProvider.GetSiiMeasurements)));
        }
        public VerifitMeasurementResult[] GetMeasurementResult(string fittingSessionId)
        {
            return (ExecuteQuerySkipQueue(x => x.GetMeasurementResult(fittingSessionId), nameof(IClfsManager.GetMeasurementResult)));
        }
        
        public VerifitPrintData GetPrintData(string fittingSessionId)
        {
            // Returns the implementation's VerifitPrintData object as-is; the wrapper makes no
            // copy.
            return (ExecuteQuerySkipQueue(x => x.GetPrintData(fittingSessionId), nameof(IClfsManager.GetPrintData)));
        }

        public Galmeria.Phoenix.Sideable<VerifitSpectrum[]> GetAudiograms(string fittingSessionId)
        {
            // The Sideable result is passed straight back to the caller, like the other query
            // results.
            return(ExecuteQuerySkipQueue(x => x.GetAudiograms(fittingSessionId), nameof(IClfsManager.GetAudiograms)));
        }
    }
}
