namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// A wrapper class that implements the SessionManager interface through an <see cref="Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue" />.
    /// </summary>
    /// <seealso cref="Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.BaseBusinessLogicQueueWrapper{T}" />
    /// <seealso cref="Galmeria.Phoenix.BusinessLogic.SessionManager.ISessionManager" />
    public sealed class QueueWrapperISessionManager : Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.SessionManager.ISessionManager>, Galmeria.Phoenix.BusinessLogic.SessionManager.ISessionManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QueueWrapperISessionManager" /> class.
        /// </summary>
        /// <param name="implementation">The implementation to be called.</param>
        /// <param name="actionQueue">The action queue on which the calls are performed.</param>
        /// <param name="logging">The logging implementation for errors.</param>
        public QueueWrapperISessionManager(Galmeria.Phoenix.BusinessLogic.SessionManager.ISessionManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.SessionManager.ISessionManager> logging)
            : base(implementation, "Galmeria.Phoenix.BusinessLogic.SessionManager.ISessionManager", "FS", actionQueue, logging)
        { }

        /// <summary>
        /// Determines whether this instance can process FastView.
        /// </summary>
        /// <param name="officeConnectionKeySerialized">The office connection key serialized.</param>
        /// <returns>
        ///   <c>true</c> if this instance can process FastView; otherwise, <c>false</c>.
        /// </returns>
        public System.Boolean CanProcessFastView(System.String officeConnectionKeySerialized)
        {
            // Queries skip the queue and run at once on the caller's thread, so they can see state
            // that queued commands have not yet changed.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    // The connection key is passed through unchanged; no fitting session context
                    // is taken because this check is not tied to a session.
                    return x.CanProcessFastView(officeConnectionKeySerialized);
                }
                , "CanProcessFastView");
        }

        /// <summary>
        /// Determines whether the specified office client identifier serialized has in situ audiogram.
        /// </summary>
        /// <param name="officeClientIdSerialized">The office client identifier serialized.</param>
        /// <returns>
        ///   <c>true</c> if the specified office client identifier serialized has in situ audiogram; otherwise, <c>false</c>.
        /// </returns>
        public System.Boolean HasInSituAudiogram(System.String officeClientIdSerialized)
        {
            // This runs outside the queue, so an audiogram load still waiting in the queue is not
            // yet reflected in the answer.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.HasInSituAudiogram(officeClientIdSerialized);
                }
                , "HasInSituAudiogram");
        }

        /// <summary>
        /// Returns the maximum fast view size.
        /// </summary>
        /// <param name="officeConnectionKeySerialized">The office connection key serialized.</param>
        /// <returns>
        /// The fast view pipeline size.
        /// </returns>
        public System.Nullable<System.Int32> MaxFastViewSize(System.String officeConnectionKeySerialized)
        {
            // The nullable result is returned as the implementation gives it; a null is not
            // replaced by a default size.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.MaxFastViewSize(officeConnectionKeySerialized);
                }
                , "MaxFastViewSize");
        }

        /// <summary>
        /// Gets the active office audiogram identifier.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <returns>The office audiogram ID as <see cref="string" />; null if the office audiogram id could not be retrieved for the specified session.</returns>
        public System.String GetActiveOfficeAudiogramId(System.String fittingSessionId)
        {
            // Although it takes a session id, this query does not look up a context and does not
            // wait for queued commands of that session.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.GetActiveOfficeAudiogramId(fittingSessionId);
                }
                , "GetActiveOfficeAudiogramId");
        }

        /// <summary>
        /// Loads the fitting session data.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="officeClientIdSerialized">The office client identifier serialized.</param>
        /// <param name="officeConnectionKeySerialized">The office connection key serialized.</param>
        public System.Threading.Tasks.Task LoadFittingSessionDataAsync(System.String fittingSessionId, System.String officeClientIdSerialized, System.String officeConnectionKeySerialized)
        {
            // Unlike the other queries, this load runs on the queue in the session's context, so
            // it is ordered after commands already queued for the session.
            return ExecuteQueryOnQueue(
                GetContext(fittingSessionId),
                x =>
                {
                    // The returned task comes from the implementation running inside the queued
                    // action.
                    return x.LoadFittingSessionDataAsync(fittingSessionId, officeClientIdSerialized, officeConnectionKeySerialized);
                }
                , "LoadFittingSessionDataAsync");
        }

        /// <summary>
        /// Loads the session data.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="officeSessionIdSerialized">The office session identifier serialized.</param>
        public System.Threading.Tasks.Task LoadSessionDataAsync(System.String fittingSessionId, System.String officeSessionIdSerialized)
        {
            // Queued in the session's context so the load cannot interleave with other work queued
            // for the same session.
            return ExecuteQueryOnQueue(
                GetContext(fittingSessionId),
                x =>
                {
                    return x.LoadSessionDataAsync(fittingSessionId, officeSessionIdSerialized);
                }
                , "LoadSessionDataAsync");
        }

        /// <summary>
        /// Saves the session data.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="officeClientIdSerialized">The office client identifier serialized.</param>
        /// <param name="localizedFittingInformation">The culture-dependent, localized fitting information.</param>
        public System.Threading.Tasks.Task SaveSessionDataAsync(System.String fittingSessionId, System.String officeClientIdSerialized, Galmeria.Phoenix.BusinessLogic.SessionManager.LocalizedFittingInformation localizedFittingInformation)
        {
            // Saving goes through the queue so that commands queued earlier for the session,
            // including no-wait ones, are applied before the data is written.
            return ExecuteQueryOnQueue(
                GetContext(fittingSessionId),
                x =>
                {
                    return x.SaveSessionDataAsync(fittingSessionId, officeClientIdSerialized, localizedFittingInformation);
                }
                , "SaveSessionDataAsync");
        }

        /// <summary>
        /// Validates the session data and loads it.
        /// Also deals with potential failures.
        /// </summary>
        /// <param name="officeSessionIdSerialized">The office session identifier serialized.</param>
        public System.Threading.Tasks.Task<Galmeria.Phoenix.BusinessLogic.SessionManager.ValidatedOfficeSessionSummary> LoadValidatedOfficeSessionAsync(System.String officeSessionIdSerialized)
        {
            // This async variant skips the queue and has no session context; it only needs the
            // serialized office session id.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.LoadValidatedOfficeSessionAsync(officeSessionIdSerialized);
                }
                , "LoadValidatedOfficeSessionAsync");
        }

        /// <summary>
        /// Closes the session.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        public void CloseSession(System.String fittingSessionId)
        {
            // The caller blocks until the close has run on the queue, so after return no later
            // call sees the session as still open.
            ExecuteCommandWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.CloseSession(fittingSessionId);
               }
               , "CloseSession");
        }

        /// <summary>
        /// Copies the EUS session data.
        /// </summary>
        /// <param name="sourceSessionId">The source session identifier.</param>
        /// <param name="destinationSessionId">The destination session identifier.</param>
        public void CopyEusSessionData(System.String sourceSessionId, System.String destinationSessionId)
        {
            // Both the source and destination contexts are given so the copy is synchronized with
            // work queued for either session; the caller waits for it.
            ExecuteCommandWaitSynchronized(
               GetContext(sourceSessionId),
               GetContext(destinationSessionId),
               x =>
               {
                   x.CopyEusSessionData(sourceSessionId, destinationSessionId);
               }
               , "CopyEusSessionData");
        }

        /// <summary>
        /// Copies the session data between two complete fitting session instances.
        /// </summary>
        public void CopySessionData(System.String sourceSessionId, System.String destinationSessionId)
        {
            // Same two-context synchronized wait as the EUS copy, covering the complete session
            // data.
            ExecuteCommandWaitSynchronized(
               GetContext(sourceSessionId),
               GetContext(destinationSessionId),
               x =>
               {
                   x.CopySessionData(sourceSessionId, destinationSessionId);
               }
               , "CopySessionData");
        }

        /// <summary>
        /// Loads the audiogram.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="officeClientIdSerialized">The office client identifier serialized.</param>
        /// <param name="officeAudiogramId">The office audiogram identifier.</param>
        public void LoadAudiogram(System.String fittingSessionId, System.String officeClientIdSerialized, System.String officeAudiogramId)
        {
            // Fire-and-forget: the call returns before the audiogram is loaded, and any failure is
            // not raised to the caller.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.LoadAudiogram(fittingSessionId, officeClientIdSerialized, officeAudiogramId);
               }
               , "LoadAudiogram");
        }

        /// <summary>
        /// Loads the latest audiogram.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="officeClientIdSerialized">The office client identifier serialized.</param>
        public void LoadLatestAudiogram(System.String fittingSessionId, System.String officeClientIdSerialized)
        {
            // Not awaited; a query issued right after this may still see the previous audiogram
            // because queries skip the queue.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.LoadLatestAudiogram(fittingSessionId, officeClientIdSerialized);
               }
               , "LoadLatestAudiogram");
        }

        /// <summary>
        /// Loads the REM (used for RECD) data by type.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="officeClientIdSerialized">The office client identifier serialized.</param>
        /// <param name="remData">The REM data.</param>
        public void LoadREMDataByType(System.String fittingSessionId, System.String officeClientIdSerialized, Galmeria.Phoenix.BusinessLogic.SessionManager.RemDataType[] remData)
        {
            // The array is captured by the lambda and read only when the action runs, so changing
            // it after the call can affect what is loaded.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.LoadREMDataByType(fittingSessionId, officeClientIdSerialized, remData);
               }
               , "LoadREMDataByType");
        }

        /// <summary>
        /// Opens the session.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        public void OpenSession(System.String fittingSessionId)
        {
            // Opening is queued without waiting, so later commands for the same session must rely
            // on queue order rather than on this call having finished.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.OpenSession(fittingSessionId);
               }
               , "OpenSession");
        }

        /// <summary>
        /// Publishes the end session details event requesting data to be saved.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="requestTargets">The targets the save operation should be applied to.</param>
        public void PublishEndSessionDetailsEvent(System.String fittingSessionId, Galmeria.Phoenix.SessionSavingRequestTargets requestTargets)
        {
            // Waits so the end-session save request has been published before the caller
            // continues, for example before closing the session.
            ExecuteCommandWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.PublishEndSessionDetailsEvent(fittingSessionId, requestTargets);
               }
               , "PublishEndSessionDetailsEvent");
        }

        /// <summary>
        /// Saves the instrument logging data.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="officeClientIdSerialized">The office client identifier serialized.</param>
        /// <param name="localizedFittingInformation">The culture-dependent, localized fitting information.</param>
        public void SaveInstrumentLoggingData(System.String fittingSessionId, System.String officeClientIdSerialized, Galmeria.Phoenix.BusinessLogic.SessionManager.LocalizedFittingInformation localizedFittingInformation)
        {
            // Blocking call; the logging data is saved in the session's context before this
            // returns.
            ExecuteCommandWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.SaveInstrumentLoggingData(fittingSessionId, officeClientIdSerialized, localizedFittingInformation);
               }
               , "SaveInstrumentLoggingData");
        }

        /// <summary>
        /// Saves the preference data.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="officeConnectionKeySerialized">The office connection key serialized.</param>
        public void SavePreferenceData(System.String fittingSessionId, System.String officeConnectionKeySerialized)
        {
            // Blocking call so preferences are stored before the caller goes on.
            ExecuteCommandWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.SavePreferenceData(fittingSessionId, officeConnectionKeySerialized);
               }
               , "SavePreferenceData");
        }

        /// <summary>
        /// Sets the data protection.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="newState">The new value.</param>
        public void SetDataProtection(System.String fittingSessionId, Galmeria.Phoenix.Sideable<System.Boolean> newState)
        {
            // Queued without waiting; the new state applies only once the queue reaches it.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.SetDataProtection(fittingSessionId, newState);
               }
               , "SetDataProtection");
        }

        /// <summary>
        /// Sets the data protection due date.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="dueDate">The new value.</param>
        public void SetDataProtectionDueDate(System.String fittingSessionId, Galmeria.Phoenix.Sideable<System.DateTime> dueDate)
        {
            // Queued without waiting, like the data protection state.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.SetDataProtectionDueDate(fittingSessionId, dueDate);
               }
               , "SetDataProtectionDueDate");
        }

        /// <summary>
        /// Starts the fitting session.
        /// Loads and publishes the relevant information.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="officeConnectionKeySerialized">The office connection key serialized.</param>
        /// <param name="applicationVersion">The application version.</param>
        public void StartFittingSession(System.String fittingSessionId, System.String officeConnectionKeySerialized, System.String applicationVersion)
        {
            // Waits for the start to finish, so the session information has been loaded and
            // published when this returns.
            ExecuteCommandWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.StartFittingSession(fittingSessionId, officeConnectionKeySerialized, applicationVersion);
               }
               , "StartFittingSession");
        }

        /// <summary>
        /// Transfers the communication medium detection data.
        /// </summary>
        /// <param name="sourceSessionId">The source session identifier.</param>
        /// <param name="destinationSessionId">The destination session identifier.</param>
        public void TransferCommunicationMediumDetectionData(System.String sourceSessionId, System.String destinationSessionId)
        {
            // Uses both contexts like the copy methods, but does not wait for the transfer to
            // finish.
            ExecuteCommandNoWaitSynchronized(
               GetContext(sourceSessionId),
               GetContext(destinationSessionId),
               x =>
               {
                   x.TransferCommunicationMediumDetectionData(sourceSessionId, destinationSessionId);
               }
               , "TransferCommunicationMediumDetectionData");
        }

        /// <summary>
        /// Transfers the medium connection.
        /// </summary>
        /// <param name="destinationSessionId">The destination session identifier.</param>
        /// <param name="sourceSessionId">The source session identifier.</param>
        public void TransferMediumConnection(System.String destinationSessionId, System.String sourceSessionId)
        {
            // The parameter order is destination first here, and the contexts are passed in that
            // same order, unlike the other two-session methods.
            ExecuteCommandWaitSynchronized(
               GetContext(destinationSessionId),
               GetContext(sourceSessionId),
               x =>
               {
                   x.TransferMediumConnection(destinationSessionId, sourceSessionId);
               }
               , "TransferMediumConnection");
        }

        /// <summary>
        /// Uses the latest age group.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        public void UseLatestAgeGroup(System.String fittingSessionId)
        {
            // Queued without waiting in the session's context.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.UseLatestAgeGroup(fittingSessionId);
               }
               , "UseLatestAgeGroup");
        }

        /// <summary>
        /// Uses the latest audiogram.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        public void UseLatestAudiogram(System.String fittingSessionId)
        {
            // Queued without waiting; GetActiveOfficeAudiogramId may return the old id until this
            // has run.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.UseLatestAudiogram(fittingSessionId);
               }
               , "UseLatestAudiogram");
        }

        /// <summary>
        /// Uses the latest measured RECD.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        public void UseLatestMeasuredRecd(System.String fittingSessionId)
        {
            // Queued without waiting in the session's context.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.UseLatestMeasuredRecd(fittingSessionId);
               }
               , "UseLatestMeasuredRecd");
        }

        /// <summary>
        /// Uses the latest predicted RECD.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        public void UseLatestPredictedRecd(System.String fittingSessionId)
        {
            // Queued without waiting in the session's context.
            ExecuteCommandNoWait(
               GetContext(fittingSessionId),
               x =>
               {
                   x.UseLatestPredictedRecd(fittingSessionId);
               }
               , "UseLatestPredictedRecd");
        }

        /// <summary>
        /// Gets the office audiogram differences summary.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <param name="officeClientIdSerialized">The serialized office client identifier.</param>
        /// <returns>An <see cref="Galmeria.Phoenix.BusinessLogic.SessionManager.OfficeAudiogramDifferencesSummary" /> instance with the involved truth values of audiograms.</returns>
        public Galmeria.Phoenix.BusinessLogic.SessionManager.OfficeAudiogramDifferencesSummary GetOfficeAudiogramDifferencesSummary(System.String fittingSessionId, System.String officeClientIdSerialized)
        {
            // Runs at once, outside the queue, so pending audiogram loads are not included.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.GetOfficeAudiogramDifferencesSummary(fittingSessionId, officeClientIdSerialized);
                }
                , "GetOfficeAudiogramDifferencesSummary");
        }

        /// <summary>
        /// Gets the session summary.
        /// </summary>
        /// <param name="fittingSessionId">The fitting session identifier.</param>
        /// <returns>The <see cref="Galmeria.Phoenix.BusinessLogic.SessionManager.SessionSummary" />.</returns>
        public Galmeria.Phoenix.BusinessLogic.SessionManager.SessionSummary GetSessionSummary(System.String fittingSessionId)
        {
            // Immediate query; the summary reflects only commands the queue has already run.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.GetSessionSummary(fittingSessionId);
                }
                , "GetSessionSummary");
        }

        /// <summary>
        /// Validates the session data and loads it.
        /// Also deals with potential failures.
        /// </summary>
        /// <param name="officeSessionIdSerialized">The office session identifier serialized.</param>
        /// <returns>A <see cref="Galmeria.Phoenix.BusinessLogic.SessionManager.ValidatedOfficeSessionSummary" /> containing the information loaded for the session.</returns>
        public Galmeria.Phoenix.BusinessLogic.SessionManager.ValidatedOfficeSessionSummary LoadValidatedOfficeSession(System.String officeSessionIdSerialized)
        {
            // Synchronous counterpart of LoadValidatedOfficeSessionAsync, also run outside the
            // queue.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.LoadValidatedOfficeSession(officeSessionIdSerialized);
                }
                , "LoadValidatedOfficeSession");
        }

        /// <summary>
        /// Loads the office sessions.
        /// </summary>
        /// <param name="officeClientIdSerialized">The office client identifier serialized.</param>
        /// <param name="includeResults">Validation results to include in the result.</param>
        public Galmeria.Phoenix.BusinessLogic.SessionManager.ValidatedOfficeSessionSummary[] LoadOfficeSessions(System.String officeClientIdSerialized, Galmeria.Phoenix.BusinessLogic.SessionManager.ValidationResult[] includeResults)
        {
            // The includeResults array is passed through unchanged to filter which validation
            // results are returned.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.LoadOfficeSessions(officeClientIdSerialized, includeResults);
                }
                , "LoadOfficeSessions");
        }

        /// <summary>
        /// Loads the validated session summaries including the instruments.
        /// </summary>
        /// <param name="officeClientIdSerialized">The office client id serialized.</param>
        public Galmeria.Phoenix.BusinessLogic.SessionManager.ValidatedOfficeSessionSummary[] LoadValidatedOfficeSessionsWithInstruments(System.String officeClientIdSerialized)
        {
            // Immediate query without a session context; it is keyed only by the client id.
            return ExecuteQuerySkipQueue(
                x =>
                {
                    return x.LoadValidatedOfficeSessionsWithInstruments(officeClientIdSerialized);
                }
                , "LoadValidatedOfficeSessionsWithInstruments");
        }
    }
}
