/*
 * Wraps a memory data manager behind its own interface, so callers use it like the implementation
 * while every call is passed to the base wrapper. The four members that return a value use
 * ExecuteQuerySkipQueue, including the nullable consent flag and the per-side Sideable arrays. The
 * two void members use ExecuteCommandNoWait with a context that GetContext builds from the session
 * id. Because of this, calling SetConversationTrackingConsent and then
 * GetConversationTrackingConsent right away sends the first call down the command path and the
 * second down the query path, and this class adds no ordering between them of its own.
 */
namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    using Galmeria.Phoenix.BusinessLogic.ActionQueue;
    using Galmeria.Phoenix.ApplicationService.LoggingService;

    #pragma warning disable CS0612
    
    
    /// <summary>
    /// Auto-generated wrapper for IMemoryDataManager.
    /// </summary>
    public sealed class QueueWrapperIMemoryDataManager :
           BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager>,
           Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public QueueWrapperIMemoryDataManager(Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager implementation, IActionQueue actionQueue, ILogging<Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager", "FS", actionQueue, logging)
        {
        }
       
        /// <summary>
        /// The nullable result keeps three states, true, false and null, and the wrapper returns
        /// whichever one the base helper produces.
        /// </summary>
        public bool? GetConversationTrackingConsent(string fittingSessionId)
        {
            return this.ExecuteQuerySkipQueue<bool?>(x => x.GetConversationTrackingConsent(fittingSessionId), nameof(Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager.GetConversationTrackingConsent));
        }
        
        public string[] GetVariability(string fittingSessionId)
        {
            return this.ExecuteQuerySkipQueue<string[]>(x => x.GetVariability(fittingSessionId), nameof(Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager.GetVariability));
        }
        
        /// <summary>
        /// The session id is used twice, once to build the context and once inside the lambda, so
        /// both refer to the same session; the method returns without any result.
        /// </summary>
        public void HandleConversationActivityNotificationCenter(string fittingSessionId)
        {
            this.ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.HandleConversationActivityNotificationCenter(fittingSessionId), nameof(Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager.HandleConversationActivityNotificationCenter));
        }
        
        /// <summary>
        /// consentGiven is a parameter that is never reassigned, so the lambda captures the value
        /// it had at call time, for example false if the caller passed false.
        /// </summary>
        public void SetConversationTrackingConsent(string fittingSessionId, bool consentGiven)
        {
            this.ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetConversationTrackingConsent(fittingSessionId, consentGiven), nameof(Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager.SetConversationTrackingConsent));
        }
        
        /// <summary>
        /// filterOnTime is forwarded unchanged; what it filters is decided by the implementation,
        /// and the result keeps the implementation's per-side Sideable grouping.
        /// </summary>
        public Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.MemoryDataManager.MemorySession[]> GetMemoryData(string fittingSessionId, bool filterOnTime)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.MemoryDataManager.MemorySession[]>>(x => x.GetMemoryData(fittingSessionId, filterOnTime), nameof(Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager.GetMemoryData));
        }
        
        public Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.MemoryDataManager.SoundEqualizerData[]> GetSoundEqualizerData(string fittingSessionId)
        {
            return this.ExecuteQuerySkipQueue<Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.MemoryDataManager.SoundEqualizerData[]>>(x => x.GetSoundEqualizerData(fittingSessionId), nameof(Galmeria.Phoenix.BusinessLogic.MemoryDataManager.IMemoryDataManager.GetSoundEqualizerData));
        }
    }
    #pragma warning restore CS0612
}
