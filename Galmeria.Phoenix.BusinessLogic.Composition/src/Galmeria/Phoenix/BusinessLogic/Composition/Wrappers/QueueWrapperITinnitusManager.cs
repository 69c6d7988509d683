namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// Routes tinnitus calls through the shared action queue; almost every method is a query that
    /// skips the queue.
    /// </summary>
    public sealed class QueueWrapperITinnitusManager : Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.TinnitusManager.ITinnitusManager>, Galmeria.Phoenix.BusinessLogic.TinnitusManager.ITinnitusManager
    {
        /// <summary>
        /// The interface name and the "FS" tag are passed to the base class like in the other
        /// wrappers.
        /// </summary>
        public QueueWrapperITinnitusManager(Galmeria.Phoenix.BusinessLogic.TinnitusManager.ITinnitusManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.TinnitusManager.ITinnitusManager> logging)
            : base(implementation, "Galmeria.Phoenix.BusinessLogic.TinnitusManager.ITinnitusManager", "FS", actionQueue, logging)
        { }

        /// <summary>
        /// Indicates whether tinnitus is supported for any instrument.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <returns><c>true</c> if tinnitus is supported by any instrument.</returns>
        public System.Boolean DoesAnyInstrumentSupportTinnitus(System.String fittingSessionId)
        {
            // Immediate query; it does not wait for pending tinnitus commands.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.DoesAnyInstrumentSupportTinnitus(fittingSessionId);
                }
                , "DoesAnyInstrumentSupportTinnitus");
        }

        /// <summary>
        /// Indicates whether tinnitus is configurable at all.
        /// </summary>
        /// <returns><c>true</c> if tinnitus is configurable.</returns>
        public System.Boolean IsTinnitusConfigurable()
        {
            // No session argument, so no context is taken and the query runs at once.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.IsTinnitusConfigurable();
                }
                , "IsTinnitusConfigurable");
        }

        /// <summary>
        /// Indicates whether tinnitus is set to read-only for the fitting software (via FSVM)
        /// </summary>
        /// <returns><c>true</c> if tinnitus is in read-only mode for the fitting software.</returns>
        public System.Boolean IsTinnitusFSVMReadOnly()
        {
            // Session-independent query that runs at once.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.IsTinnitusFSVMReadOnly();
                }
                , "IsTinnitusFSVMReadOnly");
        }

        /// <summary>
        /// Indicates whether tinnitus is in muted state.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <returns><see cref="System.Boolean" /> value. If there is no STS sound then this always returns false.</returns>
        public System.Boolean IsTinnitusMuted(System.String fittingSessionId)
        {
            // Skips the queue, so it can return the old state while a SetTinnitusMutedState call
            // is still queued.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.IsTinnitusMuted(fittingSessionId);
                }
                , "IsTinnitusMuted");
        }

        /// <summary>
        /// Indicates whether tinnitus is set to on for at least one instrument.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <returns><c>true</c> if tinnitus is set to on for at least one instrument.</returns>
        public System.Boolean IsTinnitusOn(System.String fittingSessionId)
        {
            // Immediate query outside the queue.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.IsTinnitusOn(fittingSessionId);
                }
                , "IsTinnitusOn");
        }

        /// <summary>
        /// Indicates whether tinnitus is set to read-only for at least one instrument.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <returns><c>true</c> if tinnitus is in read-only mode for at least one instrument.</returns>
        public System.Boolean IsTinnitusReadOnly(System.String fittingSessionId)
        {
            // Immediate query outside the queue.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.IsTinnitusReadOnly(fittingSessionId);
                }
                , "IsTinnitusReadOnly");
        }

        /// <summary>
        /// Indicates whether tinnitus is supported for at least one instrument.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <returns><c>true</c> if tinnitus is supported by at least one instrument.</returns>
        public System.Boolean IsTinnitusSupported(System.String fittingSessionId)
        {
            // Immediate query outside the queue.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.IsTinnitusSupported(fittingSessionId);
                }
                , "IsTinnitusSupported");
        }

        /// <summary>
        /// Indicates whether tinnitus is supported in the selected program slot.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="program">The selected program slot.</param>
        /// <returns><c>true</c> if tinnitus is supported in the given program slot.</returns>
        public System.Boolean IsTinnitusSupportedInProgram(System.String fittingSessionId, ProgramSlot program)
        {
            // Immediate query outside the queue.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.IsTinnitusSupportedInProgram(fittingSessionId, program);
                }
                , "IsTinnitusSupportedInProgram");
        }

        /// <summary>
        /// Indicates whether tinnitus is supported for at least one instrument on the selected side.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="side">The selected side.</param>
        /// <returns><c>true</c> if tinnitus is supported by at least one instrument on the selected side.</returns>
        public System.Boolean IsTinnitusSupportedOnSide(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            // Immediate query outside the queue.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.IsTinnitusSupportedOnSide(fittingSessionId, side);
                }
                , "IsTinnitusSupportedOnSide");
        }

        /// <summary>
        /// Returns a reduced list of Broadbands based on the package the current instrument is running in.
        /// If no current instrument session, returns the full list.
        /// </summary>
        public System.String[] GetBroadbandSounds(System.String fittingSessionId)
        {
            // The returned array comes straight from the implementation.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.GetBroadbandSounds(fittingSessionId);
                }
                , "GetBroadbandSounds");
        }

        /// <summary>
        /// Returns a reduced list of Nature Sounds based on the package the current instrument is running in.
        /// If no current instrument session, returns the full list.
        /// </summary>
        public System.String[] GetNatureSounds(System.String fittingSessionId)
        {
            // The returned array comes straight from the implementation.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.GetNatureSounds(fittingSessionId);
                }
                , "GetNatureSounds");
        }

        /// <summary>
        /// Performs a mandatory sound tinnitus adjustment on both sides.
        /// This method shall only be called during the creation of a new session, and should be called after all sound programs and their properties have been copied from the template,
        /// and all requested program slots have been created.
        /// For more information see the MandatoryBabyTinnitusAdjustmentViewAndEffectModel for more information.
        /// </summary>
        /// <param name="sessionId">The fitting session id.</param>
        public void PerformMandatoryTinnitusAdjustment(System.String sessionId)
        {
            // Queued without waiting; because of queue order it runs after the template copy
            // commands already queued for the session.
            ExecuteCommandNoWait(
               GetContext(sessionId),
               x =>
               {
                   x.PerformMandatoryTinnitusAdjustment(sessionId);
               }
               , "PerformMandatoryTinnitusAdjustment");
        }

        /// <summary>
        /// Sets the mute state of tinnitus.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="state">if set to <c>true</c> then tinnitus shall be muted.</param>
        public void SetTinnitusMutedState(System.String fittingSessionId, System.Boolean state)
        {
            // Not awaited; IsTinnitusMuted reads outside the queue and may not yet reflect this
            // change.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.SetTinnitusMutedState(fittingSessionId, state);
               }
               , "SetTinnitusMutedState");
        }

        /// <summary>
        /// Checks if the safety level is exceeded for the specific program slot, when specified acoustically.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="program">The program slot containing the selected tinnitus type.</param>
        /// <param name="atMaxVC">if set to <c>true</c> then maximum volume control is applied.</param>
        /// <returns>
        ///   <c>true</c> if safety level is exceeded for the specific program slot, when specified acoustically; otherwise, <c>false</c>.
        /// </returns>
        public Galmeria.Phoenix.Sideable<System.Boolean> IsSafetyLevelExceeded(System.String fittingSessionId, ProgramSlot program, System.Boolean atMaxVC)
        {
            // Both overloads are logged under the same name, so log entries do not show which one
            // was called.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.IsSafetyLevelExceeded(fittingSessionId, program, atMaxVC);
                }
                , "IsSafetyLevelExceeded");
        }

        /// <summary>
        /// Checks if the safety level is exceeded for the specific program slot, when specified acoustically.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="program">The program slot containing the selected tinnitus type.</param>
        /// <returns><c>true</c> if safety level is exceeded for the specific program slot, when specified acoustically; otherwise, <c>false</c>.</returns>
        public Galmeria.Phoenix.Sideable<System.Boolean> IsSafetyLevelExceeded(System.String fittingSessionId, ProgramSlot program)
        {
            // Overload without atMaxVC; the implementation decides what volume control it assumes.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.IsSafetyLevelExceeded(fittingSessionId, program);
                }
                , "IsSafetyLevelExceeded");
        }
    }
}
