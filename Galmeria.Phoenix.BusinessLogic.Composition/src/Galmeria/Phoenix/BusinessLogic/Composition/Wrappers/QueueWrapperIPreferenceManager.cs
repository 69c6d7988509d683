/*
 * Exposes fitting default preferences through the queue wrapper. The two getters, for factory
 * defaults and for current fitting defaults, are queries through ExecuteQuerySkipQueue, while the
 * setter is a command through ExecuteCommandNoWait with a context built from the session id.
 */
namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    using Galmeria.Phoenix.BusinessLogic.ActionQueue;
    using Galmeria.Phoenix.ApplicationService.LoggingService;

    #pragma warning disable CS0612
    
    
    /// <summary>
    /// Auto-generated wrapper for IPreferenceManager.
    /// </summary>
    public sealed class QueueWrapperIPreferenceManager :
           BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager>,
           Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public QueueWrapperIPreferenceManager(Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager implementation, IActionQueue actionQueue, ILogging<Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager", "FS", actionQueue, logging)
        {
        }
       
        /// <summary>
        /// The same sessionId feeds both GetContext and the lambda, so the context and the
        /// preference write always name one session; preferenceData is captured as passed, and
        /// nothing is returned to confirm the write.
        /// </summary>
        public void SetFittingDefaultPreferences(string sessionId, Galmeria.Phoenix.BusinessLogic.PreferenceManager.PreferenceData preferenceData)
        {
            this.ExecuteCommandNoWait(GetContext(sessionId), x => x.SetFittingDefaultPreferences(sessionId, preferenceData), nameof(Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager.SetFittingDefaultPreferences));
        }
        
        /// <summary>
        /// Each getter uses the session id only inside its lambda and builds no context, unlike
        /// SetFittingDefaultPreferences above.
        /// </summary>
        public Galmeria.Phoenix.BusinessLogic.PreferenceManager.PreferenceData GetFactorySettingsFittingDefaultPreferences(string sessionId)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.PreferenceManager.PreferenceData>(x => x.GetFactorySettingsFittingDefaultPreferences(sessionId), nameof(Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager.GetFactorySettingsFittingDefaultPreferences));
        }
        
        public Galmeria.Phoenix.BusinessLogic.PreferenceManager.PreferenceData GetFittingDefaultPreferences(string sessionId)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.BusinessLogic.PreferenceManager.PreferenceData>(x => x.GetFittingDefaultPreferences(sessionId), nameof(Galmeria.Phoenix.BusinessLogic.PreferenceManager.IPreferenceManager.GetFittingDefaultPreferences));
        }
    }
    #pragma warning restore CS0612
}
