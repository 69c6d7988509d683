/*
 * Exposes the office client manager interface by handing every call to the wrapped implementation
 * through one of two base-class helpers of BaseOfficeQueueWrapper. Methods with a return value go
 * through ExecuteQueryOnQueue and return whatever it yields. Void methods go through
 * ExecuteCommandNoWait and hand nothing back. Each call derives its context with a GetContext
 * overload, chosen by the argument type: a client id, an array of ids, a connection key or a
 * client data object. The call is wrapped in a lambda that repeats it on the implementation. The
 * constructor passes the interface's full name, the "OFFICE" label, the IActionQueue and the
 * logging to the base class.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Office;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// The queue wrapper for the IOfficeClientManager interface.
    /// </summary>
    public sealed class QueueWrapperIOfficeClientManager : BaseOfficeQueueWrapper<IOfficeClientManager>, IOfficeClientManager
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
        public QueueWrapperIOfficeClientManager(IOfficeClientManager implementation, IActionQueue actionQueue, ILogging<IOfficeClientManager> logging) :
            base(implementation, "Galmeria.Phoenix.BusinessLogic.Office.IOfficeClientManager", "OFFICE", actionQueue, logging)
        {
        }

        /*
         * IOfficeClientManager implementation
        */

        public IList<DataItem> LoadInSituRECDMeasurements(OfficeClientId clientId)
        {
            // A query: the IList returned by the implementation comes back through
            // ExecuteQueryOnQueue unchanged in type. The context comes from clientId.
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.LoadInSituRECDMeasurements(clientId), queryName: "LoadInSituRECDMeasurements");
        }
        public IList<DataItem> LoadInstrumentLoggings(OfficeClientId clientId)
        {
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.LoadInstrumentLoggings(clientId), queryName: "LoadInstrumentLoggings");
        }
        public Task<OfficeRemData?> LoadLatestRemDataAsync(OfficeClientId clientId)
        {
            // Here the query's result is the Task that the implementation's LoadLatestRemDataAsync
            // returns, so ExecuteQueryOnQueue produces that Task rather than the OfficeRemData
            // inside it. Awaiting it is left to the caller. The null case of the nullable result
            // also passes straight through.
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.LoadLatestRemDataAsync(clientId), queryName: "LoadLatestRemDataAsync");
        }
        public void AddAudiogram(OfficeClientId clientId, OfficeAudiogramData newAudiogram)
        {
            // A command: nothing is returned to the caller, so any outcome of AddAudiogram on the
            // implementation does not reach the caller from this method.
            ExecuteCommandNoWait(context: GetContext(clientId), methodCall: x => x.AddAudiogram(clientId, newAudiogram), commandName: "AddAudiogram");
        }
        public void AddInSituRECDMeasurements(OfficeClientId clientId, IList<DataItem> inSituRECDMeasurements)
        {
            // The lambda holds the caller's list reference, not a copy. The implementation
            // therefore sees the list's contents as they are when the lambda runs. Changing the
            // list after this call can affect what gets added.
            ExecuteCommandNoWait(context: GetContext(clientId), methodCall: x => x.AddInSituRECDMeasurements(clientId, inSituRECDMeasurements), commandName: "AddInSituRECDMeasurements");
        }
        public void AddInstrumentLoggings(OfficeClientId clientId, IList<DataItem> instrumentLoggings)
        {
            ExecuteCommandNoWait(context: GetContext(clientId), methodCall: x => x.AddInstrumentLoggings(clientId, instrumentLoggings), commandName: "AddInstrumentLoggings");
        }
        public void RemoveClient(OfficeClientId[] clientIds)
        {
            // The context is built from the whole clientIds array, using the array overload of
            // GetContext rather than a single id.
            ExecuteCommandNoWait(context: GetContext(clientIds), methodCall: x => x.RemoveClient(clientIds), commandName: "RemoveClient");
        }
        public void RequestClientSummary(OfficeConnectionKey connection, OfficeClientDataSortCriteria[] sortMethod, string filter, int startIndex, int count)
        {
            // Sorting, filter and the paging window (startIndex, count) go only into the lambda.
            // The context depends on the connection alone.
            ExecuteCommandNoWait(context: GetContext(connection), methodCall: x => x.RequestClientSummary(connection, sortMethod, filter, startIndex, count), commandName: "RequestClientSummary");
        }
        public void RequestClientSummaryWithoutSessionInfo(OfficeConnectionKey connection, int startIndex, int count)
        {
            // Same as RequestClientSummary, without sort criteria or filter.
            ExecuteCommandNoWait(context: GetContext(connection), methodCall: x => x.RequestClientSummaryWithoutSessionInfo(connection, startIndex, count), commandName: "RequestClientSummaryWithoutSessionInfo");
        }
        public void SetActiveClient(OfficeClientId clientId)
        {
            ExecuteCommandNoWait(context: GetContext(clientId), methodCall: x => x.SetActiveClient(clientId), commandName: "SetActiveClient");
        }
        public void UpdateClient(OfficeClientData updatedClient)
        {
            // The context comes from the client data object itself, since no separate id is
            // passed.
            ExecuteCommandNoWait(context: GetContext(updatedClient), methodCall: x => x.UpdateClient(updatedClient), commandName: "UpdateClient");
        }
        public OfficeAudiogramData GetAudiogram(OfficeClientId clientId, string officeAudiogramId)
        {
            // officeAudiogramId does not affect the context; only clientId does.
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.GetAudiogram(clientId, officeAudiogramId), queryName: "GetAudiogram");
        }
        public OfficeAudiogramData? LoadLatestAudiogram(OfficeClientId clientId)
        {
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.LoadLatestAudiogram(clientId), queryName: "LoadLatestAudiogram");
        }
        public OfficeAudiogramData[]? GetAllAudiograms(OfficeClientId clientId)
        {
            // The nullable array result is returned as ExecuteQueryOnQueue yields it. A null from
            // the implementation reaches the caller as null.
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.GetAllAudiograms(clientId), queryName: "GetAllAudiograms");
        }
        public OfficeClientData AddClient(OfficeConnectionKey connection, OfficeClientData newClient)
        {
            // Although AddClient changes data, it goes through the query helper because it returns
            // the resulting OfficeClientData. The context comes from the connection, since the new
            // client has no id argument here.
            return ExecuteQueryOnQueue(context: GetContext(connection), methodCall: x => x.AddClient(connection, newClient), queryName: "AddClient");
        }
        public OfficeClientData LoadClient(OfficeClientId clientId)
        {
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.LoadClient(clientId), queryName: "LoadClient");
        }
        public OfficeClientRepositorySummary LoadClientRepositorySummary(OfficeConnectionKey connection)
        {
            return ExecuteQueryOnQueue(context: GetContext(connection), methodCall: x => x.LoadClientRepositorySummary(connection), queryName: "LoadClientRepositorySummary");
        }
        public OfficeClientSummary LoadClientSummary(OfficeClientId clientId)
        {
            // Single-client overload: its context comes from clientId.
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.LoadClientSummary(clientId), queryName: "LoadClientSummary");
        }
        public OfficeClientSummary[] LoadClientSummary(OfficeConnectionKey connection, OfficeClientDataSortCriteria[] sortMethod, string filter, int startIndex, int count)
        {
            // This overload uses the same query name, "LoadClientSummary", as the single-client
            // one, so the name alone does not separate them. Its context comes from the connection
            // instead of a client id.
            return ExecuteQueryOnQueue(context: GetContext(connection), methodCall: x => x.LoadClientSummary(connection, sortMethod, filter, startIndex, count), queryName: "LoadClientSummary");
        }
        public OfficeClientSummary[] LoadClientSummaryWithoutSessionInfo(OfficeConnectionKey connection, int startIndex, int count)
        {
            return ExecuteQueryOnQueue(context: GetContext(connection), methodCall: x => x.LoadClientSummaryWithoutSessionInfo(connection, startIndex, count), queryName: "LoadClientSummaryWithoutSessionInfo");
        }
        public OfficeRemData LoadLatestRemData(OfficeClientId clientId)
        {
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.LoadLatestRemData(clientId), queryName: "LoadLatestRemData");
        }
        public OfficeRemData LoadLatestRemDataByModuleId(OfficeClientId clientId, int moduleId)
        {
            // moduleId only reaches the implementation through the lambda and does not change the
            // context.
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.LoadLatestRemDataByModuleId(clientId, moduleId), queryName: "LoadLatestRemDataByModuleId");
        }
        public OfficeSessionData LoadLatestClientProfile(OfficeClientId clientId, int? formatVersion)
        {
            // A null formatVersion is passed to the implementation unchanged.
            return ExecuteQueryOnQueue(context: GetContext(clientId), methodCall: x => x.LoadLatestClientProfile(clientId, formatVersion), queryName: "LoadLatestClientProfile");
        }
    }
}
