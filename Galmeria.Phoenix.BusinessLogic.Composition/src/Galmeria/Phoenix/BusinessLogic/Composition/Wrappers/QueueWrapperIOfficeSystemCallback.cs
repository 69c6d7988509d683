/*
 * Relays office system notifications to the wrapped implementation. Each of the twenty
 * notifications goes to the base class's ExecuteCommandNoWait with a lambda repeating the call, a
 * context from GetContext and the method name as the command name. Notifications return nothing,
 * so no result comes back from the implementation. The context is taken from one argument per
 * method: a client id or id array, a client summary array, a connection key, migration info, a
 * session id or id array, or a user id. The other arguments are only captured by the lambda. The
 * constructor hands the interface's full name, the "OFFICE" label, the IActionQueue and the
 * logging to BaseEventQueueWrapper.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Office;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// The queue wrapper for the IOfficeSystemCallback interface.
    /// </summary>
    public sealed class QueueWrapperIOfficeSystemCallback : BaseEventQueueWrapper<IOfficeSystemCallback>, IOfficeSystemCallback
    {
        /*
         * Constructors
         */

        /// <summary>
        /// The constructor of the queue wrapper.
        /// </summary>
        /// <param name="implementation">Implementation of the corresponding interface</param>
        /// <param name="actionQueue">The ActionQueue single threaded queue</param>
        /// <param name="logging">The logging of the wrapper</param>
        public QueueWrapperIOfficeSystemCallback(IOfficeSystemCallback implementation, IActionQueue actionQueue, ILogging<IOfficeSystemCallback> logging) :
            base(implementation, "Galmeria.Phoenix.BusinessLogic.Office.IOfficeSystemCallback", "OFFICE", actionQueue, logging)
        {
        }

        /*
         * IOfficeSystemCallback implementation
        */

        public void ClientAdded(OfficeClientId[] clientIds)
        {
            // The context comes from the whole clientIds array, through the array overload of
            // GetContext.
            ExecuteCommandNoWait(context: GetContext(clientIds), methodCall: x => x.ClientAdded(clientIds), commandName: "ClientAdded");
        }
        public void ClientChanged(OfficeClientId clientId)
        {
            ExecuteCommandNoWait(context: GetContext(clientId), methodCall: x => x.ClientChanged(clientId), commandName: "ClientChanged");
        }
        public void ClientRemoved(OfficeClientId[] clientIds)
        {
            ExecuteCommandNoWait(context: GetContext(clientIds), methodCall: x => x.ClientRemoved(clientIds), commandName: "ClientRemoved");
        }
        public void ClientSummaryReady(OfficeClientSummary[] clients)
        {
            // The context is derived from the summary array itself, since no connection or id is
            // passed.
            ExecuteCommandNoWait(context: GetContext(clients), methodCall: x => x.ClientSummaryReady(clients), commandName: "ClientSummaryReady");
        }
        public void Connected(OfficeConnectionKey connection, OfficeCapabilities capabilities)
        {
            // capabilities is only captured for the implementation; the context depends on the
            // connection alone.
            ExecuteCommandNoWait(context: GetContext(connection), methodCall: x => x.Connected(connection, capabilities), commandName: "Connected");
        }
        public void Disconnected(OfficeConnectionKey connection)
        {
            ExecuteCommandNoWait(context: GetContext(connection), methodCall: x => x.Disconnected(connection), commandName: "Disconnected");
        }
        public void MigrationAborted(OfficeMigratorInfo migrationInfo)
        {
            // Unlike the migrator progress wrapper, these migration notifications have no sender.
            // The context comes from migrationInfo instead.
            ExecuteCommandNoWait(context: GetContext(migrationInfo), methodCall: x => x.MigrationAborted(migrationInfo), commandName: "MigrationAborted");
        }
        public void MigrationFinished(OfficeMigratorInfo migrationInfo)
        {
            ExecuteCommandNoWait(context: GetContext(migrationInfo), methodCall: x => x.MigrationFinished(migrationInfo), commandName: "MigrationFinished");
        }
        public void MigrationProgress(OfficeMigratorInfo migrationInfo)
        {
            ExecuteCommandNoWait(context: GetContext(migrationInfo), methodCall: x => x.MigrationProgress(migrationInfo), commandName: "MigrationProgress");
        }
        public void MigrationStarted(OfficeMigratorInfo migrationInfo)
        {
            ExecuteCommandNoWait(context: GetContext(migrationInfo), methodCall: x => x.MigrationStarted(migrationInfo), commandName: "MigrationStarted");
        }
        public void NewAudiogramAvailable(OfficeClientId clientId)
        {
            ExecuteCommandNoWait(context: GetContext(clientId), methodCall: x => x.NewAudiogramAvailable(clientId), commandName: "NewAudiogramAvailable");
        }
        public void NoahDisconnectRequest(OfficeConnectionKey connection)
        {
            ExecuteCommandNoWait(context: GetContext(connection), methodCall: x => x.NoahDisconnectRequest(connection), commandName: "NoahDisconnectRequest");
        }
        public void NoahSwitchPatientCompleted(OfficeConnectionKey connection, bool shouldSwitch)
        {
            // shouldSwitch is carried only inside the lambda and does not affect the context.
            ExecuteCommandNoWait(context: GetContext(connection), methodCall: x => x.NoahSwitchPatientCompleted(connection, shouldSwitch), commandName: "NoahSwitchPatientCompleted");
        }
        public void NoahSwitchPatientRequest(OfficeConnectionKey connection)
        {
            ExecuteCommandNoWait(context: GetContext(connection), methodCall: x => x.NoahSwitchPatientRequest(connection), commandName: "NoahSwitchPatientRequest");
        }
        public void OfficeErrorOccured(OfficeConnectionKey connectionKey, string source, OfficeError error, bool canRecover, string retryId)
        {
            // Only connectionKey shapes the context. source, error, canRecover and retryId reach
            // the implementation unchanged inside the lambda.
            ExecuteCommandNoWait(context: GetContext(connectionKey), methodCall: x => x.OfficeErrorOccured(connectionKey, source, error, canRecover, retryId), commandName: "OfficeErrorOccured");
        }
        public void OfficeErrorRetrySuccessful(OfficeConnectionKey connectionKey, string source, OfficeError officeError, string retryId)
        {
            // Its context comes from the connection key, as with OfficeErrorOccured, and retryId
            // is passed through the lambda unchanged.
            ExecuteCommandNoWait(context: GetContext(connectionKey), methodCall: x => x.OfficeErrorRetrySuccessful(connectionKey, source, officeError, retryId), commandName: "OfficeErrorRetrySuccessful");
        }
        public void SessionAdded(OfficeSessionId[] sessionIds)
        {
            ExecuteCommandNoWait(context: GetContext(sessionIds), methodCall: x => x.SessionAdded(sessionIds), commandName: "SessionAdded");
        }
        public void SessionRemoved(OfficeSessionId sessionId, OfficeSessionId[] sessionIds)
        {
            // The context comes from the single sessionId. The sessionIds array is passed to the
            // implementation but not used for the context.
            ExecuteCommandNoWait(context: GetContext(sessionId), methodCall: x => x.SessionRemoved(sessionId, sessionIds), commandName: "SessionRemoved");
        }
        public void UserDataChanged(OfficeUserId userId)
        {
            // The context is built from a user id, the only notification here keyed by a user.
            ExecuteCommandNoWait(context: GetContext(userId), methodCall: x => x.UserDataChanged(userId), commandName: "UserDataChanged");
        }
    }
}
