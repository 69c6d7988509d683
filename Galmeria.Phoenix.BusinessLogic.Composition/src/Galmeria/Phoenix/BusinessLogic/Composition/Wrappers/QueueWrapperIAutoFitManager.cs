/*
 * Exposes an IAutoFitManager implementation through BaseBusinessLogicQueueWrapper, so each
 * interface call is forwarded to the wrapped object through a lambda instead of being made on it
 * directly. The constructor passes the base the implementation, the interface's full name, "FS",
 * the action queue and the logging. Members that return a value go through ExecuteQuerySkipQueue,
 * which gives back what the lambda returns from the implementation. Void members go through
 * ExecuteCommandNoWait, together with a context that GetContext builds from the same fitting
 * session id. Each call passes its own name through nameof, so the reported name stays correct if
 * a member is renamed. GetSiiMeasurements casts the wrapped object to ISiiDataProvider, so the
 * implementation given to the constructor must also implement that interface, or the cast throws
 * InvalidCastException.
 */
using System;
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.AutoFit;
using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager;
using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.AutoFit;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

/// <summary>
/// QueueWrapperIAutoFitManager wrapper
/// </summary>
public sealed class QueueWrapperIAutoFitManager : BaseBusinessLogicQueueWrapper<IAutoFitManager>, IAutoFitManager, ISiiDataProvider
{
    /// <summary>
    /// Instantiates a new instance of the wrapper type
    /// </summary>
    /// <param name="implementation">The underlying implementation to wrap</param>
    /// <param name="actionQueue">Action queue to use</param>
    /// <param name="logging">Logging to use</param>
    public QueueWrapperIAutoFitManager(IAutoFitManager implementation, IActionQueue actionQueue, ILogging<IAutoFitManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.AutoFit.IAutoFitManager", "FS", actionQueue, logging)
    {
    }

    #region Queries

    /// <inheritdoc />
    public bool HasAutoFitCorrection(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.HasAutoFitCorrection(fittingSessionId), memberName: nameof(HasAutoFitCorrection));

    /// <inheritdoc />
    public bool HasAutoFitPrintReportResults(string fittingSessionId, RemProcedure? remProcedure) => ExecuteQuerySkipQueue(x => x.HasAutoFitPrintReportResults(fittingSessionId, remProcedure), memberName: nameof(HasAutoFitPrintReportResults));

    /// <inheritdoc />
    public bool HasAutoFitResults(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.HasAutoFitResults(fittingSessionId), memberName: nameof(HasAutoFitResults));

    /// <inheritdoc />
    public bool WereAnyChangesDone(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.WereAnyChangesDone(fittingSessionId), memberName: nameof(WereAnyChangesDone));

    #endregion

    #region Commands

    /// <inheritdoc />
    public void ApplyResults(string fittingSessionId, Sideable<CloseStatus> closeInfo) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ApplyResults(fittingSessionId, closeInfo), commandName: nameof(ApplyResults));

    /// <inheritdoc />
    public void CloseProbeGuide(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.CloseProbeGuide(fittingSessionId), commandName: nameof(CloseProbeGuide));

    /// <inheritdoc />
    public void CloseSession(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.CloseSession(fittingSessionId), commandName: nameof(CloseSession));

    /// <inheritdoc />
    public void Connect(string fittingSessionId, RemModuleConfiguration remModuleConfiguration, RemProcedure procedure) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Connect(fittingSessionId, remModuleConfiguration, procedure), commandName: nameof(Connect));

    /// <inheritdoc />
    public void ContinueAutomaticAidedMeasurement(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ContinueAutomaticAidedMeasurement(fittingSessionId), commandName: nameof(ContinueAutomaticAidedMeasurement));

    /// <inheritdoc />
    public void Disconnect(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Disconnect(fittingSessionId), commandName: nameof(Disconnect));

    /// <inheritdoc />
    public void FinishAutoFit(string fittingSessionId, Sideable<bool> applyAutomatic, Sideable<bool> applyManual) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.FinishAutoFit(fittingSessionId, applyAutomatic, applyManual), commandName: nameof(FinishAutoFit));

    /// <inheritdoc />
    public void InitializeProbeGuide(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.InitializeProbeGuide(fittingSessionId), commandName: nameof(InitializeProbeGuide));

    /// <inheritdoc />
    public void OpenSession(string fittingSessionId, RemProcedure remProcedure) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.OpenSession(fittingSessionId, remProcedure), commandName: nameof(OpenSession));

    /// <inheritdoc />
    public void RemoveCorrection(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoveCorrection(fittingSessionId), commandName: nameof(RemoveCorrection));

    /// <inheritdoc />
    public void RemovePreviousMeasurements(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemovePreviousMeasurements(fittingSessionId), commandName: nameof(RemovePreviousMeasurements));

    /// <inheritdoc />
    public void RequestTubeCalibration(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RequestTubeCalibration(fittingSessionId), commandName: nameof(RequestTubeCalibration));

    /// <inheritdoc />
    public void SetDefaultRationale(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetDefaultRationale(fittingSessionId), commandName: nameof(SetDefaultRationale));

    /// <inheritdoc />
    public void SetGainIsManuallyChanged(string fittingSessionId, StrictSide side) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetGainIsManuallyChanged(fittingSessionId, side), commandName: nameof(SetGainIsManuallyChanged));

    /// <inheritdoc />
    public void SetMeasurementMethod(string fittingSessionId, MeasurementMethod measurementMethod) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetMeasurementMethod(fittingSessionId, measurementMethod), commandName: nameof(SetMeasurementMethod));

    /// <inheritdoc />
    public void SetRationale(string fittingSessionId, AutoFitRationale autoFitRationale) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetRationale(fittingSessionId, autoFitRationale), commandName: nameof(SetRationale));

    /// <inheritdoc />
    public void StartAidedMeasurement(string fittingSessionId, RemMeasurementConfiguration measurementConfiguration) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StartAidedMeasurement(fittingSessionId, measurementConfiguration), commandName: nameof(StartAidedMeasurement));

    /// <inheritdoc />
    public void StartProbeGuideMeasurement(string fittingSessionId, StrictSide side) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StartProbeGuideMeasurement(fittingSessionId, side), commandName: nameof(StartProbeGuideMeasurement));

    /// <inheritdoc />
    public void StartTubeCalibration(string fittingSessionId, StrictSide[] sidesToCalibrate) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StartTubeCalibration(fittingSessionId, sidesToCalibrate), commandName: nameof(StartTubeCalibration));

    /// <inheritdoc />
    public void StartUnaidedMeasurement(string fittingSessionId, RemMeasurementConfiguration measurementConfiguration) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StartUnaidedMeasurement(fittingSessionId, measurementConfiguration), commandName: nameof(StartUnaidedMeasurement));

    /// <inheritdoc />
    public void StopMeasurement(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StopMeasurement(fittingSessionId), commandName: nameof(StopMeasurement));

    /// <inheritdoc />
    public void StopProbeGuideMeasurement(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StopProbeGuideMeasurement(fittingSessionId), commandName: nameof(StopProbeGuideMeasurement));

    /// <inheritdoc />
    public void UpdateTargetGain(string fittingSessionId) => ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UpdateTargetGain(fittingSessionId), commandName: nameof(UpdateTargetGain));

    #endregion

    /// <summary>
    /// The lambda captures fittingSessionId and capability and passes both unchanged to the
    /// implementation. ExecuteQuerySkipQueue hands back the resulting AutoFitCapabilityValue, and
    /// no GetContext call is made, unlike the commands above.
    /// </summary>
    public AutoFitCapabilityValue GetAutoFitCapabilityValue(string fittingSessionId, AutoFitCapability capability) => ExecuteQuerySkipQueue(x => x.GetAutoFitCapabilityValue(fittingSessionId, capability), memberName: nameof(GetAutoFitCapabilityValue));

    /// <summary>
    /// All four arguments reach the implementation through the closure as given. The wrapper's own
    /// code does not filter, reorder or check the returned curve array.
    /// </summary>
    public AutoFitPrintCurve[] GetPrintCurves(string fittingSessionId, RemProcedure remProcedure, StrictSide side, ResponseType responseType) => ExecuteQuerySkipQueue(x => x.GetPrintCurves(fittingSessionId, remProcedure, side, responseType), memberName: nameof(GetPrintCurves));

    /// <summary>
    /// Side handling is left to the implementation: side is passed straight through, and nothing
    /// here checks the StrictSide value before the call.
    /// </summary>
    public AidedMeasuringInfo GetAidedMeasuringInfo(string fittingSessionId, StrictSide side) => ExecuteQuerySkipQueue(x => x.GetAidedMeasuringInfo(fittingSessionId, side), memberName: nameof(GetAidedMeasuringInfo));

    /// <summary>
    /// Reads the selected rationale through the query path. SetRationale and SetDefaultRationale
    /// above change it through the command path with a session context, while this read is built
    /// without GetContext.
    /// </summary>
    public AutoFitRationale GetSelectedRationale(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.GetSelectedRationale(fittingSessionId), memberName: nameof(GetSelectedRationale));

    /// <summary>
    /// The rationales offered for SetRationale come from the implementation for each session. The
    /// wrapper's own code does not look at the array, including when it is empty or null.
    /// </summary>
    public AutoFitRationale[] GetAvailableRationales(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.GetAvailableRationales(fittingSessionId), memberName: nameof(GetAvailableRationales));

    /// <summary>
    /// The lambda parameter is typed explicitly as IAutoFitManager. That matches the wrapper's
    /// generic argument, so the call binds the same way as the untyped lambdas of the nearby
    /// queries.
    /// </summary>
    public ErrorInfo GetLastErrorInfo(string fittingSessionId) => ExecuteQuerySkipQueue((IAutoFitManager x) => x.GetLastErrorInfo(fittingSessionId), memberName: nameof(GetLastErrorInfo));

    /// <summary>
    /// Reads back the method that SetMeasurementMethod sets for the session. The value comes from
    /// the implementation, since this class declares no fields of its own.
    /// </summary>
    public MeasurementMethod GetMeasurementMethod(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.GetMeasurementMethod(fittingSessionId), memberName: nameof(GetMeasurementMethod));

    /// <summary>
    /// Unlike the other queries, this one takes no fittingSessionId, only the procedure, so its
    /// result depends only on what the implementation returns for that RemProcedure.
    /// </summary>
    public MeasurementMethod[] GetSupportedMeasurementMethods(RemProcedure remProcedure) => ExecuteQuerySkipQueue(x => x.GetSupportedMeasurementMethods(remProcedure), memberName: nameof(GetSupportedMeasurementMethods));

    /// <inheritdoc/>
    public SiiMeasurement[] GetSiiMeasurements(string fittingSessionId) => ExecuteQuerySkipQueue(x => ((ISiiDataProvider)x).GetSiiMeasurements(fittingSessionId), memberName: nameof(GetSiiMeasurements));

    /// <summary>
    /// Only the session id is passed. The Sideable of flags from the implementation is returned
    /// without this class combining or defaulting the per-side values.
    /// </summary>
    public Sideable<bool> IsCalibrationAcquired(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.IsCalibrationAcquired(fittingSessionId), memberName: nameof(IsCalibrationAcquired));

    /// <summary>
    /// Same shape as IsCalibrationAcquired: session id in, Sideable&lt;bool&gt; out. Only the
    /// implementation member the lambda calls differs.
    /// </summary>
    public Sideable<bool> IsManualMeasurementSelected(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.IsManualMeasurementSelected(fittingSessionId), memberName: nameof(IsManualMeasurementSelected));

    /// <summary>
    /// Each forwards the session id and remProcedure and returns the implementation's Sideable of
    /// int arrays. The automatic and manual input levels are separate queries with the same shape.
    /// </summary>
    public Sideable<int[]> GetAutomaticMeasuredInputLevels(string fittingSessionId, RemProcedure remProcedure) => ExecuteQuerySkipQueue(x => x.GetAutomaticMeasuredInputLevels(fittingSessionId, remProcedure), memberName: nameof(GetAutomaticMeasuredInputLevels));

    /// <summary>
    /// The counterpart of GetAutomaticMeasuredInputLevels for manual measurements. The two differ
    /// only in which implementation member the lambda calls and in the name given to memberName.
    /// </summary>
    public Sideable<int[]> GetManualMeasuredInputLevels(string fittingSessionId, RemProcedure remProcedure) => ExecuteQuerySkipQueue(x => x.GetManualMeasuredInputLevels(fittingSessionId, remProcedure), memberName: nameof(GetManualMeasuredInputLevels));

    /// <summary>
    /// The finish state for each side, as reported by the implementation. It is the read that goes
    /// with FinishAutoFit, the command above that takes per-side applyAutomatic and applyManual
    /// flags.
    /// </summary>
    public Sideable<AutoFitFinishState> GetFinishState(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.GetFinishState(fittingSessionId), memberName: nameof(GetFinishState));

    /// <summary>
    /// Print data is requested per procedure. HasAutoFitPrintReportResults declares its
    /// RemProcedure parameter with the ? annotation, while this member declares it without one.
    /// </summary>
    public Sideable<AutoFitPrintData> GetAutoFitPrintData(string fittingSessionId, RemProcedure remProcedure) => ExecuteQuerySkipQueue(x => x.GetAutoFitPrintData(fittingSessionId, remProcedure), memberName: nameof(GetAutoFitPrintData));

    /// <summary>
    /// GetInitialReug, GetPredictedReug and GetPrintReug share one shape: session id in,
    /// Sideable&lt;Spectrum&gt; out. Each forwards to the implementation member of the same name.
    /// </summary>
    public Sideable<Spectrum> GetInitialReug(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.GetInitialReug(fittingSessionId), memberName: nameof(GetInitialReug));

    /// <summary>
    /// Forwarded exactly like GetInitialReug. Only the implementation member differs, and the
    /// nameof argument names this member, so the base receives a different name for each of the
    /// two.
    /// </summary>
    public Sideable<Spectrum> GetPredictedReug(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.GetPredictedReug(fittingSessionId), memberName: nameof(GetPredictedReug));

    /// <summary>
    /// The last of the three spectrum queries. Like the others it runs through
    /// ExecuteQuerySkipQueue rather than the command path, so no context is built from GetContext
    /// for it.
    /// </summary>
    public Sideable<Spectrum> GetPrintReug(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.GetPrintReug(fittingSessionId), memberName: nameof(GetPrintReug));

    /// <inheritdoc />
    public StrictSide[] CanStartAidedMeasurement(string fittingSessionId, GainAdjustmentMode adjustmentMode) => ExecuteQuerySkipQueue(x => x.CanStartAidedMeasurement(fittingSessionId, adjustmentMode), memberName: nameof(CanStartAidedMeasurement));

    /// <inheritdoc />
    public StrictSide[] CanStartProbeGuideMeasurement(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.CanStartProbeGuideMeasurement(fittingSessionId), memberName: nameof(CanStartProbeGuideMeasurement));

    /// <inheritdoc />
    public StrictSide[] CanStartTubeCalibration(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.CanStartTubeCalibration(fittingSessionId), memberName: nameof(CanStartTubeCalibration));

    /// <inheritdoc />
    public StrictSide[] CanStartUnaidedMeasurement(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.CanStartUnaidedMeasurement(fittingSessionId), memberName: nameof(CanStartUnaidedMeasurement));

    /// <inheritdoc />
    public StrictSide[] CanStopAidedMeasurement(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.CanStopAidedMeasurement(fittingSessionId), memberName: nameof(CanStopAidedMeasurement));

    /// <inheritdoc />
    public StrictSide[] CanStopTubeCalibration(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.CanStopTubeCalibration(fittingSessionId), memberName: nameof(CanStopTubeCalibration));

    /// <inheritdoc />
    public StrictSide[] CanStopUnaidedMeasurement(string fittingSessionId) => ExecuteQuerySkipQueue(x => x.CanStopUnaidedMeasurement(fittingSessionId), memberName: nameof(CanStopUnaidedMeasurement));
}
