/*
 * Wraps an IClinicalDataManager so that every call passes through one of two base-class helpers
 * before reaching the real implementation. Each read (every non-void member) goes to
 * ExecuteQuerySkipQueue with only a lambda. Each write (every void member) goes to
 * ExecuteCommandNoWait, together with a context that GetContext builds from the session id. Each
 * lambda calls the same-named method on the implementation with the caller's arguments unchanged.
 * That means adding a member to the interface needs a matching forwarder here, placed on whichever
 * path fits.
 */
#nullable enable
using System;

using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ClientManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

/// <summary>
/// Implements the interface it wraps, so callers can take this wrapper in place of the
/// implementation; the generic argument and the implemented interface must name the same type.
/// </summary>
public sealed class QueueWrapperIClinicalDataManager : BaseBusinessLogicQueueWrapper<IClinicalDataManager>, IClinicalDataManager
{
	/// <summary>
	/// Hands the base the implementation, the interface's full name as a string, the tag "FS", the
	/// action queue and a logger typed to the interface; the name string is not checked against the
	/// type, so renaming the interface needs this literal updated by hand.
	/// </summary>
	public QueueWrapperIClinicalDataManager(IClinicalDataManager implementation, IActionQueue actionQueue, ILogging<IClinicalDataManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.ClientManager.IClinicalDataManager", "FS", actionQueue, logging)
	{
	}

	/// <summary>
	/// Unlike GetAudiogramShape and GetMonauralSeverity, which take a non-nullable StrictSide, this
	/// takes StrictSide?, and a null side is forwarded to the implementation as is.
	/// </summary>
	public bool GetUseInSituAudiogramSetting(string fittingSessionId, StrictSide? side) =>
		ExecuteQuerySkipQueue<bool>(x => x.GetUseInSituAudiogramSetting(fittingSessionId, side));

	public bool IsAdult(string sessionId) =>
		ExecuteQuerySkipQueue<bool>(x => x.IsAdult(sessionId));

	public bool IsBCAudiogramUsed(string sessionId) =>
		ExecuteQuerySkipQueue<bool>(x => x.IsBCAudiogramUsed(sessionId));

	public bool IsChildSafetyApplicable(string fittingSessionId) =>
		ExecuteQuerySkipQueue<bool>(x => x.IsChildSafetyApplicable(fittingSessionId));

	public bool IsPersonalizationDone(string sessionId) =>
		ExecuteQuerySkipQueue<bool>(x => x.IsPersonalizationDone(sessionId));

	public bool IsRealEarMeasurementAt90DegreesAngle(string fittingSessionId) =>
		ExecuteQuerySkipQueue<bool>(x => x.IsRealEarMeasurementAt90DegreesAngle(fittingSessionId));

	public bool ShouldShowPersonalizationMethodWarning(string sessionId, PersonalizationMethod method) =>
		ExecuteQuerySkipQueue<bool>(x => x.ShouldShowPersonalizationMethodWarning(sessionId, method));

	/// <summary>
	/// The explicit type argument on each query is the interface method's return type, here
	/// DateTime; it must match or the forwarder will not compile.
	/// </summary>
	public DateTime GetActModificationDate(string sessionId) =>
		ExecuteQuerySkipQueue<DateTime>(x => x.GetActModificationDate(sessionId));

	/// <summary>
	/// The helper is instantiated with double? so the signature keeps the nullable result;
	/// GetClientAgeInMonths below does the same with int?.
	/// </summary>
	public double? GetAudibleContrastThresholdValue(string sessionId) =>
		ExecuteQuerySkipQueue<double?>(x => x.GetAudibleContrastThresholdValue(sessionId));

	public int? GetClientAgeInMonths(string sessionId) =>
		ExecuteQuerySkipQueue<int?>(x => x.GetClientAgeInMonths(sessionId));

	public string GetAudiogramShape(string fittingSessionId, StrictSide side) =>
		ExecuteQuerySkipQueue<string>(x => x.GetAudiogramShape(fittingSessionId, side));

	public string GetMonauralSeverity(string fittingSessionId, StrictSide side) =>
		ExecuteQuerySkipQueue<string>(x => x.GetMonauralSeverity(fittingSessionId, side));

	public string GetSeverity(string fittingSessionId) =>
		ExecuteQuerySkipQueue<string>(x => x.GetSeverity(fittingSessionId));

	public string[] GetIsoLanguageCodes(string fittingSessionId) =>
		ExecuteQuerySkipQueue<string[]>(x => x.GetIsoLanguageCodes(fittingSessionId));

	/// <summary>
	/// For every command, GetContext(sessionId) is evaluated before ExecuteCommandNoWait is
	/// entered, because C# evaluates arguments first; the lambda itself is only handed over, and
	/// when it runs is up to the base helper.
	/// </summary>
	public void ExitPediatricFittingMode(string fittingSessionId) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ExitPediatricFittingMode(fittingSessionId));

	public void RecalculatePersonalizationRules(string sessionId) =>
		ExecuteCommandNoWait(GetContext(sessionId), x => x.RecalculatePersonalizationRules(sessionId));

	/// <summary>
	/// Forwards the nullable value and its timestamp together in one lambda, so both arguments
	/// reach the implementation in a single call; the matching reads are
	/// GetAudibleContrastThresholdValue and GetActModificationDate.
	/// </summary>
	public void SetAudibleContrastThresholdValue(string sessionId, double? act, DateTime lastModified) =>
		ExecuteCommandNoWait(GetContext(sessionId), x => x.SetAudibleContrastThresholdValue(sessionId, act, lastModified));

	public void SetBasicPersonalProfile(string fittingSessionId, BasicPersonalProfile personalProfile) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetBasicPersonalProfile(fittingSessionId, personalProfile));

	public void SetClientRECDData(string fittingSessionId, Sideable<ClientRECDData> data) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetClientRECDData(fittingSessionId, data));

	public void SetClientREUGData(string fittingSessionId, Sideable<ClientREUGData> data) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetClientREUGData(fittingSessionId, data));

	/// <summary>
	/// Side and flag are passed in declaration order, so each SetClientSSD call carries one side's
	/// setting; GetClientSSD returns a Sideable&lt;bool&gt;.
	/// </summary>
	public void SetClientSSD(string fittingSessionId, StrictSide side, bool setting) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetClientSSD(fittingSessionId, side, setting));

	public void SetCorrectedAudiogram(string fittingSessionId, Sideable<CorrectedAudiogram> correctedAudiogram) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetCorrectedAudiogram(fittingSessionId, correctedAudiogram));

	public void SetInSituAudiogram(string fittingSessionId, Sideable<Audiogram> audiogram) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetInSituAudiogram(fittingSessionId, audiogram));

	public void SetPersonalizationMethod(string sessionId, PersonalizationMethod method) =>
		ExecuteCommandNoWait(GetContext(sessionId), x => x.SetPersonalizationMethod(sessionId, method));

	/// <summary>
	/// Both trailing parameters are bool, so swapping them at a call site or in this lambda would
	/// still compile; the order here must stay useInSituAudiogram, then
	/// blockReprescriptionSuggested.
	/// </summary>
	public void SetUseInSituAudiogramSetting(string fittingSessionId, bool useInSituAudiogram, bool blockReprescriptionSuggested) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetUseInSituAudiogramSetting(fittingSessionId, useInSituAudiogram, blockReprescriptionSuggested));

	/// <summary>
	/// Entering and the two ways of exiting pediatric fitting mode are three separate commands,
	/// each taking only the session id and each built with its own context.
	/// </summary>
	public void TryToEnterPediatricFittingMode(string fittingSessionId) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.TryToEnterPediatricFittingMode(fittingSessionId));

	public void UnconditionallyExitPediatricFittingMode(string fittingSessionId) =>
		ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.UnconditionallyExitPediatricFittingMode(fittingSessionId));

	public void UseBCAudiogram(string sessionId, bool use) =>
		ExecuteCommandNoWait(GetContext(sessionId), x => x.UseBCAudiogram(sessionId, use));

	/// <summary>
	/// Array results are returned through the helper typed as the array type itself; no copying or
	/// filtering happens in this wrapper.
	/// </summary>
	public Audiometry[] GetAllCombinationsOfAudiometrySetups(string fittingSessionId) =>
		ExecuteQuerySkipQueue<Audiometry[]>(x => x.GetAllCombinationsOfAudiometrySetups(fittingSessionId));

	public Audiometry[] GetValidAudiometrySetups(string fittingSessionId) =>
		ExecuteQuerySkipQueue<Audiometry[]>(x => x.GetValidAudiometrySetups(fittingSessionId));

	public BasicPersonalProfile GetBasicPersonalProfile(string fittingSessionId) =>
		ExecuteQuerySkipQueue<BasicPersonalProfile>(x => x.GetBasicPersonalProfile(fittingSessionId));

	public PediatricClient GetPediatricClient(string fittingSessionId) =>
		ExecuteQuerySkipQueue<PediatricClient>(x => x.GetPediatricClient(fittingSessionId));

	public PersonalizationMethod GetSelectedPersonalizationMethod(string sessionId) =>
		ExecuteQuerySkipQueue<PersonalizationMethod>(x => x.GetSelectedPersonalizationMethod(sessionId));

	public REUGMeasurementSetup[] GetValidReugMeasurementSetup(string fittingSessionId) =>
		ExecuteQuerySkipQueue<REUGMeasurementSetup[]>(x => x.GetValidReugMeasurementSetup(fittingSessionId));

	public Sideable<bool> GetClientSSD(string fittingSessionId) =>
		ExecuteQuerySkipQueue<Sideable<bool>>(x => x.GetClientSSD(fittingSessionId));

	public Sideable<Audiogram> GetInSituAudiogram(string fittingSessionId) =>
		ExecuteQuerySkipQueue<Sideable<Audiogram>>(x => x.GetInSituAudiogram(fittingSessionId));

	public Sideable<AudiogramSet> GetMeasuredAudiogram(string fittingSessionId) =>
		ExecuteQuerySkipQueue<Sideable<AudiogramSet>>(x => x.GetMeasuredAudiogram(fittingSessionId));

	public Sideable<CorrectedAudiogram> GetCorrectedAudiogram(string fittingSessionId) =>
		ExecuteQuerySkipQueue<Sideable<CorrectedAudiogram>>(x => x.GetCorrectedAudiogram(fittingSessionId));

	public Sideable<NonCorrectedAudiogram> GetNonCorrectedAudiogram(string fittingSessionId) =>
		ExecuteQuerySkipQueue<Sideable<NonCorrectedAudiogram>>(x => x.GetNonCorrectedAudiogram(fittingSessionId));

	public Sideable<ClientRECDData> GetClientRECDData(string fittingSessionId) =>
		ExecuteQuerySkipQueue<Sideable<ClientRECDData>>(x => x.GetClientRECDData(fittingSessionId));

	/// <summary>
	/// The downsampling flag is captured in the lambda and passed through untouched; choosing
	/// between full and audiological-frequency data is left to the implementation.
	/// </summary>
	public Sideable<ClientREUGData> GetClientREUGData(string fittingSessionId, bool downsampleToAudiologicalFrequencies) =>
		ExecuteQuerySkipQueue<Sideable<ClientREUGData>>(x => x.GetClientREUGData(fittingSessionId, downsampleToAudiologicalFrequencies));
}
