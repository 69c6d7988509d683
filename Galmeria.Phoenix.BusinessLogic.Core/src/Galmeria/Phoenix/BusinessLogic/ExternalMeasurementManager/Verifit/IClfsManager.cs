/*
 * Declares per-session operations for an external measurement device. They cover connecting with a
 * VerifitDeviceConfiguration, opening, closing and finishing a session, and starting and stopping
 * measurements. They also cover applying or discarding gain per side and reading back levels,
 * stimuli, rationales, RECD sources, results, print data and audiograms. Apart from
 * TestNetworkAddressForDevice, every member takes the fittingSessionId first.
 */
namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit;

public interface IClfsManager
{
    /// <summary>
    /// The Can-apply and Can-discard guards check one side at a time, while ApplyGain and
    /// DiscardGain take an array of sides.
    /// </summary>
    bool CanApplyGain(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    bool CanDiscardGain(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    bool CanStartMeasurement(string fittingSessionId, Galmeria.Phoenix.StrictSide side, MeasurementType type);

    /// <summary>
    /// Takes no side, which matches StopMeasurement, since that call also works on the session as a
    /// whole.
    /// </summary>
    bool CanStopMeasurement(string fittingSessionId);

    bool IsInHisSimulationMode(string fittingSessionId);

    bool IsMeasuring(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    void ApplyGain(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides);

    void CloseSession(string fittingSessionId);

    /// <summary>
    /// The configuration parameter is named remModuleConfiguration, but its type is
    /// VerifitDeviceConfiguration.
    /// </summary>
    void Connect(string fittingSessionId, VerifitDeviceConfiguration remModuleConfiguration);

    void DiscardGain(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides);

    void Disconnect(string fittingSessionId);

    void FinishVerifitLink(string fittingSessionId);

    void OpenSession(string fittingSessionId);

    void ResumeAutomaticAdjustment(string fittingSessionId);

    void Retry(string fittingSessionId);

    void SetDeviceSetup(string fittingSessionId, VerifitConfiguration verifitConfiguration);

    void SkipBinauralSoundFieldAssist(string fittingSessionId);

    void StartMeasurement(string fittingSessionId, MeasurementConfiguration configuration);

    void StopMeasurement(string fittingSessionId);

    /// <summary>
    /// This is the only member without a session id. It takes a host name or address string
    /// directly.
    /// </summary>
    void TestNetworkAddressForDevice(string hostnameOrAddress);

    DeviceInfo GetDeviceInfo(string fittingSessionId);

    Level[] GetLevels(string fittingSessionId, MeasurementMethod method, Stimulus stimulus, MeasurementType measurementType);

    /// <summary>
    /// Unlike GetLevels, this needs only the MeasurementType, with no method or stimulus.
    /// </summary>
    Level[] GetSimulationLevels(string fittingSessionId,MeasurementType measurementType);

    MeasurementStimuli[] GetMeasurementStimuli(string fittingSessionId);

    Rationale[] GetRationales(string fittingSessionId);

    RECDSource GetDefaultRECDSource(string fittingSessionId);

    RECDSource[] GetRECDSources(string fittingSessionId);

    MeasurementMethod[] GetMeasurementMethods(string fittingSessionId);

    SiiMeasurement[] GetSiiMeasurements(string fittingSessionId);

    VerifitMeasurementResult[] GetMeasurementResult(string fittingSessionId);

    VerifitPrintData GetPrintData(string fittingSessionId);

    Galmeria.Phoenix.Sideable<VerifitSpectrum[]> GetAudiograms(string fittingSessionId);
}
