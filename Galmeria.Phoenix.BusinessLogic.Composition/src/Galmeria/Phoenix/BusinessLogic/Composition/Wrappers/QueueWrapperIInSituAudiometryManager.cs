/*
 * Forwards every IInSituAudiometryManager member to the wrapped implementation through the base
 * class helpers. The six void members (talk-over on and off, in-situ mode entry and exit, tone
 * start and stop) each get a context from the fitting session id with GetContext and pass the call
 * to ExecuteCommandNoWait. The six members that return a value call ExecuteQuerySkipQueue with
 * only the lambda and the member name. Each lambda captures the caller's arguments unchanged and
 * calls the same-named member on the instance the helper supplies.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.InSituAudiometryManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

public sealed class QueueWrapperIInSituAudiometryManager : BaseBusinessLogicQueueWrapper<IInSituAudiometryManager>, IInSituAudiometryManager
{
   public QueueWrapperIInSituAudiometryManager(IInSituAudiometryManager implementation, IActionQueue actionQueue, ILogging<IInSituAudiometryManager> logging)
      : base(implementation, "Galmeria.Phoenix.BusinessLogic.InSituAudiometryManager.IInSituAudiometryManager", "FS", actionQueue, logging)
   {
   }

   /// <summary>
   /// GetContext is evaluated as an argument before the helper runs, so the context is resolved on
   /// the calling thread; the command path returns nothing to the caller.
   /// </summary>
   public void DisableTalkOver(string fittingSessionId)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DisableTalkOver(fittingSessionId), nameof(DisableTalkOver));
   }

   public void EnableTalkOver(string fittingSessionId)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.EnableTalkOver(fittingSessionId), nameof(EnableTalkOver));
   }

   public void EnterInSituMode(string fittingSessionId, StrictSide side, EnterInSituModeReason reason)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.EnterInSituMode(fittingSessionId, side, reason), nameof(EnterInSituMode));
   }

   public void ExitInSituMode(string fittingSessionId, StrictSide side, ExitInSituModeReason reason)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ExitInSituMode(fittingSessionId, side, reason), nameof(ExitInSituMode));
   }

   /// <summary>
   /// Frequency and level are forwarded without any check in this wrapper.
   /// </summary>
   public void PlayTone(string fittingSessionId, StrictSide side, ToneType toneType, double frequency, double level)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.PlayTone(fittingSessionId, side, toneType, frequency, level), nameof(PlayTone));
   }

   public void StopTone(string fittingSessionId)
   {
      ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StopTone(fittingSessionId), nameof(StopTone));
   }

   public InSituAudiometryNoiseRatingConfigurationSet GetInSituAudiometryNoiseRatingSet(string fittingSessionId)
   {
      return ExecuteQuerySkipQueue(x => x.GetInSituAudiometryNoiseRatingSet(fittingSessionId), nameof(GetInSituAudiometryNoiseRatingSet));
   }

   /// <summary>
   /// GetNoiseLevel takes a session id but, like the other queries, resolves no context; the id
   /// reaches the implementation only through the lambda.
   /// </summary>
   public Result<double> GetNoiseLevel(string sessionId)
   {
      return ExecuteQuerySkipQueue(x => x.GetNoiseLevel(sessionId), nameof(GetNoiseLevel));
   }

   /// <summary>
   /// This is the only member with no arguments, so its lambda captures nothing.
   /// </summary>
   public Result<double> GetSoundLevelSafetyLimit()
   {
      return ExecuteQuerySkipQueue(x => x.GetSoundLevelSafetyLimit(), nameof(GetSoundLevelSafetyLimit));
   }

   public Result<Sideable<bool>> AreInstrumentsSupported(string fittingSessionId)
   {
      return ExecuteQuerySkipQueue(x => x.AreInstrumentsSupported(fittingSessionId), nameof(AreInstrumentsSupported));
   }

   public Result<Sideable<bool>> HasAirBoneGap(string fittingSessionId)
   {
      return ExecuteQuerySkipQueue(x => x.HasAirBoneGap(fittingSessionId), nameof(HasAirBoneGap));
   }

   public Result<Sideable<double[]>> GetAvailableFrequencies(string fittingSessionId)
   {
      return ExecuteQuerySkipQueue(x => x.GetAvailableFrequencies(fittingSessionId), nameof(GetAvailableFrequencies));
   }
}
