/*
 * Defines the contract for an auto-fit service that is keyed by fitting session. Every member
 * except GetSupportedMeasurementMethods takes a fittingSessionId string as its first argument, so
 * an implementation finds its per-session state through that string. The members fall into void
 * commands, capability and readiness queries, and getters for results, spectra and print data.
 * Results that can differ by side are returned either as Sideable values or as StrictSide arrays,
 * and several calls take a RemProcedure to choose which procedure's data is meant.
 */
using Galmeria.Phoenix.BusinessLogic.AutoFit;

namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.AutoFit;

public interface IAutoFitManager
{
    bool HasAutoFitCorrection(string fittingSessionId);

    bool HasAutoFitPrintReportResults(string fittingSessionId, RemProcedure? remProcedure);

    bool HasAutoFitResults(string fittingSessionId);

    bool WereAnyChangesDone(string fittingSessionId);

    /// <summary>
    /// The close status is passed as a Sideable&lt;CloseStatus&gt; rather than as one value, unlike
    /// the calls that take a single StrictSide.
    /// </summary>
    void ApplyResults(string fittingSessionId, Sideable<CloseStatus> closeInfo);

    void CloseProbeGuide(string fittingSessionId);

    void CloseSession(string fittingSessionId);

    void Connect(string fittingSessionId, RemModuleConfiguration remModuleConfiguration, RemProcedure procedure);

    void ContinueAutomaticAidedMeasurement(string fittingSessionId);

    void Disconnect(string fittingSessionId);

    /// <summary>
    /// Takes two separate Sideable&lt;bool&gt; flags, one for automatic application and one for
    /// manual application, rather than a single combined choice.
    /// </summary>
    void FinishAutoFit(string fittingSessionId, Sideable<bool> applyAutomatic, Sideable<bool> applyManual);

    void InitializeProbeGuide(string fittingSessionId);

    void OpenSession(string fittingSessionId, RemProcedure remProcedure);

    void RemoveCorrection(string fittingSessionId);

    void RemovePreviousMeasurements(string fittingSessionId);

    void RequestTubeCalibration(string fittingSessionId);

    void SetDefaultRationale(string fittingSessionId);

    /// <summary>
    /// Addresses exactly one StrictSide per call, so a caller that wants to mark both sides must
    /// call it once per side.
    /// </summary>
    void SetGainIsManuallyChanged(string fittingSessionId, StrictSide side);

    void SetMeasurementMethod(string fittingSessionId, MeasurementMethod measurementMethod);

    void SetRationale(string fittingSessionId, AutoFitRationale autoFitRationale);

    void StartAidedMeasurement(string fittingSessionId, RemMeasurementConfiguration measurementConfiguration);

    void StartProbeGuideMeasurement(string fittingSessionId, StrictSide side);

    /// <summary>
    /// Takes an array of sides, so a single call can cover more than one side.
    /// </summary>
    void StartTubeCalibration(string fittingSessionId, StrictSide[] sidesToCalibrate);

    void StartUnaidedMeasurement(string fittingSessionId, RemMeasurementConfiguration measurementConfiguration);

    void StopMeasurement(string fittingSessionId);

    void StopProbeGuideMeasurement(string fittingSessionId);

    void UpdateTargetGain(string fittingSessionId);

    AutoFitCapabilityValue GetAutoFitCapabilityValue(string fittingSessionId, AutoFitCapability capability);

    /// <summary>
    /// The curves are selected by procedure, one side and a ResponseType, and they come back as an
    /// array, so a single selection can yield several curves.
    /// </summary>
    AutoFitPrintCurve[] GetPrintCurves(string fittingSessionId, RemProcedure remProcedure, StrictSide side, ResponseType responseType);

    AidedMeasuringInfo GetAidedMeasuringInfo(string fittingSessionId, StrictSide side);

    AutoFitRationale GetSelectedRationale(string fittingSessionId);

    AutoFitRationale[] GetAvailableRationales(string fittingSessionId);

    ErrorInfo GetLastErrorInfo(string fittingSessionId);

    MeasurementMethod GetMeasurementMethod(string fittingSessionId);

    /// <summary>
    /// This is the only member with no session id, so only the RemProcedure argument is passed in.
    /// </summary>
    MeasurementMethod[] GetSupportedMeasurementMethods(RemProcedure remProcedure);

    SiiMeasurement[] GetSiiMeasurements(string fittingSessionId);

    Sideable<bool> IsCalibrationAcquired(string fittingSessionId);

    Sideable<bool> IsManualMeasurementSelected(string fittingSessionId);

    /// <summary>
    /// Automatic and manual measured input levels are fetched through separate calls. Each is
    /// filtered by RemProcedure and returns int arrays wrapped in Sideable.
    /// </summary>
    Sideable<int[]> GetAutomaticMeasuredInputLevels(string fittingSessionId, RemProcedure remProcedure);

    Sideable<int[]> GetManualMeasuredInputLevels(string fittingSessionId, RemProcedure remProcedure);

    Sideable<AutoFitFinishState> GetFinishState(string fittingSessionId);

    Sideable<AutoFitPrintData> GetAutoFitPrintData(string fittingSessionId, RemProcedure remProcedure);

    Sideable<Spectrum> GetInitialReug(string fittingSessionId);

    Sideable<Spectrum> GetPredictedReug(string fittingSessionId);

    Sideable<Spectrum> GetPrintReug(string fittingSessionId);

    /// <summary>
    /// The Can-start and Can-stop queries return StrictSide arrays rather than a bool, so the
    /// answer names the sides involved. This query also takes the GainAdjustmentMode.
    /// </summary>
    StrictSide[] CanStartAidedMeasurement(string fittingSessionId, GainAdjustmentMode adjustmentMode);

    StrictSide[] CanStartProbeGuideMeasurement(string fittingSessionId);

    StrictSide[] CanStartTubeCalibration(string fittingSessionId);

    StrictSide[] CanStartUnaidedMeasurement(string fittingSessionId);

    StrictSide[] CanStopAidedMeasurement(string fittingSessionId);

    StrictSide[] CanStopTubeCalibration(string fittingSessionId);

    StrictSide[] CanStopUnaidedMeasurement(string fittingSessionId);
}
