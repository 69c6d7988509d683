namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// Routes technical measurement calls through the shared action queue: setting changes are
    /// queued without waiting, and reads run at once.
    /// </summary>
    public sealed class QueueWrapperITechnicalMeasurementManager : Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.TechnicalMeasurementManager.ITechnicalMeasurementManager>, Galmeria.Phoenix.BusinessLogic.TechnicalMeasurementManager.ITechnicalMeasurementManager
    {
        /// <summary>
        /// The interface name and the "FS" tag are handed to the base class together with the queue
        /// and the logger.
        /// </summary>
        public QueueWrapperITechnicalMeasurementManager(Galmeria.Phoenix.BusinessLogic.TechnicalMeasurementManager.ITechnicalMeasurementManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.TechnicalMeasurementManager.ITechnicalMeasurementManager> logging)
            : base(implementation, "Galmeria.Phoenix.BusinessLogic.TechnicalMeasurementManager.ITechnicalMeasurementManager", "FS", actionQueue, logging)
        { }

        /// <summary>
        /// Initializes the technical measurement (TM) service.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="side">The side.</param>
        public void Initialize(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            // Not awaited, so queries issued right after this may run before initialization has
            // happened.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.Initialize(fittingSessionId, side);
               }
               , "Initialize");
        }

        /// <summary>
        /// Persists the setting.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="side">The side.</param>
        /// <param name="setting">The setting.</param>
        public void PersistSetting(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side, TechnicalMode setting)
        {
            // Queued without waiting; GetCurrentSetting can still return the previous setting
            // until the queue runs this.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.PersistSetting(fittingSessionId, side, setting);
               }
               , "PersistSetting");
        }

        /// <summary>
        /// Resets the specified fitting session identifier.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="side">The side.</param>
        public void Reset(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            // Queued without waiting in the session's context.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.Reset(fittingSessionId, side);
               }
               , "Reset");
        }

        /// <summary>
        /// Gets the current setting.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="side">The side.</param>
        /// <returns>The currently selected setting</returns>
        public TechnicalMode GetCurrentSetting(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            // Skips the queue, so it does not wait for pending Initialize, PersistSetting or Reset
            // calls.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.GetCurrentSetting(fittingSessionId, side);
                }
                , "GetCurrentSetting");
        }

        /// <summary>
        /// Gets the available settings.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="side">The side.</param>
        /// <returns>A collection of available settings.</returns>
        public TechnicalMode[] GetAvailableSettings(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            // Immediate query that bypasses pending queued commands.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.GetAvailableSettings(fittingSessionId, side);
                }
                , "GetAvailableSettings");
        }
    }
}
