/*
 * Declares reads and writes of a session's clinical data: audiograms, RECD and REUG data, personal
 * profile, SSD, pediatric mode and personalization. Most setters have a getter of matching type,
 * such as SetInSituAudiogram and GetInSituAudiogram over Sideable<Audiogram>. Sessions are
 * identified by a string, named either sessionId or fittingSessionId.
 */
using System;

namespace Galmeria.Phoenix.BusinessLogic.ClientManager;

public interface IClinicalDataManager
{
    /// <summary>
    /// The side is a nullable StrictSide, so callers may pass null.
    /// </summary>
    bool GetUseInSituAudiogramSetting(string fittingSessionId, StrictSide? side);

    bool IsAdult(string sessionId);

    bool IsBCAudiogramUsed(string sessionId);

    bool IsChildSafetyApplicable(string fittingSessionId);

    bool IsPersonalizationDone(string sessionId);

    bool IsRealEarMeasurementAt90DegreesAngle(string fittingSessionId);

    bool ShouldShowPersonalizationMethodWarning(string sessionId, PersonalizationMethod method);

    /// <summary>
    /// Holds the date that SetAudibleContrastThresholdValue writes together with the value.
    /// </summary>
    DateTime GetActModificationDate(string sessionId);

    double? GetAudibleContrastThresholdValue(string sessionId);

    /// <summary>
    /// Returns int?, so callers must handle null.
    /// </summary>
    int? GetClientAgeInMonths(string sessionId);

    string GetAudiogramShape(string fittingSessionId, StrictSide side);

    string GetMonauralSeverity(string fittingSessionId, StrictSide side);

    string GetSeverity(string fittingSessionId);

    string[] GetIsoLanguageCodes(string fittingSessionId);

    void ExitPediatricFittingMode(string fittingSessionId);

    void RecalculatePersonalizationRules(string sessionId);

    /// <summary>
    /// act may be null. The broker's AudibleContrastThresholdChanged carries the same double? and
    /// DateTime pair.
    /// </summary>
    void SetAudibleContrastThresholdValue(string sessionId, double? act, DateTime lastModified);

    void SetBasicPersonalProfile(string fittingSessionId, BasicPersonalProfile personalProfile);

    void SetClientRECDData(string fittingSessionId, Sideable<ClientRECDData> data);

    void SetClientREUGData(string fittingSessionId, Sideable<ClientREUGData> data);

    void SetClientSSD(string fittingSessionId, StrictSide side, bool setting);

    void SetCorrectedAudiogram(string fittingSessionId, Sideable<CorrectedAudiogram> correctedAudiogram);

    void SetInSituAudiogram(string fittingSessionId, Sideable<Audiogram> audiogram);

    void SetPersonalizationMethod(string sessionId, PersonalizationMethod method);

    /// <summary>
    /// Sets the in-situ setting and the blockReprescriptionSuggested flag in one call.
    /// </summary>
    void SetUseInSituAudiogramSetting(string fittingSessionId, bool useInSituAudiogram, bool blockReprescriptionSuggested);

    /// <summary>
    /// Three calls change pediatric mode: this one, ExitPediatricFittingMode and
    /// UnconditionallyExitPediatricFittingMode.
    /// </summary>
    void TryToEnterPediatricFittingMode(string fittingSessionId);

    void UnconditionallyExitPediatricFittingMode(string fittingSessionId);

    void UseBCAudiogram(string sessionId, bool use);

    Audiometry[] GetAllCombinationsOfAudiometrySetups(string fittingSessionId);

    Audiometry[] GetValidAudiometrySetups(string fittingSessionId);

    BasicPersonalProfile GetBasicPersonalProfile(string fittingSessionId);

    PediatricClient GetPediatricClient(string fittingSessionId);

    PersonalizationMethod GetSelectedPersonalizationMethod(string sessionId);

    REUGMeasurementSetup[] GetValidReugMeasurementSetup(string fittingSessionId);

    Sideable<bool> GetClientSSD(string fittingSessionId);

    Sideable<Audiogram> GetInSituAudiogram(string fittingSessionId);

    Sideable<AudiogramSet> GetMeasuredAudiogram(string fittingSessionId);

    Sideable<CorrectedAudiogram> GetCorrectedAudiogram(string fittingSessionId);

    /// <summary>
    /// Unlike the corrected audiogram, the non-corrected audiogram has no matching setter.
    /// </summary>
    Sideable<NonCorrectedAudiogram> GetNonCorrectedAudiogram(string fittingSessionId);

    Sideable<ClientRECDData> GetClientRECDData(string fittingSessionId);

    /// <summary>
    /// This is the only getter here that takes a flag; SetClientREUGData has no matching one.
    /// </summary>
    Sideable<ClientREUGData> GetClientREUGData(string fittingSessionId, bool downsampleToAudiologicalFrequencies);
}
