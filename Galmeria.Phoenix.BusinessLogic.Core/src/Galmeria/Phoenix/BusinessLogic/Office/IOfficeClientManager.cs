/*
 * Defines client-level access to office data: client records, audiograms, REM data, in-situ RECD
 * measurements and instrument loggings, each addressed by an OfficeClientId. Repository and client
 * summary queries are addressed by an OfficeConnectionKey instead. Loads return data directly,
 * except LoadLatestRemDataAsync, which returns a Task. The two RequestClientSummary members return
 * void and take the same arguments as the matching LoadClientSummary overloads.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galmeria.Phoenix.BusinessLogic.Office;

public interface IOfficeClientManager
{
    IList<DataItem> LoadInSituRECDMeasurements(OfficeClientId clientId);

    IList<DataItem> LoadInstrumentLoggings(OfficeClientId clientId);

    /// <summary>
    /// The nullable result inside the Task differs from the synchronous LoadLatestRemData, which is
    /// declared non-null.
    /// </summary>
    Task<OfficeRemData?> LoadLatestRemDataAsync(OfficeClientId clientId);

    void AddAudiogram(OfficeClientId clientId, OfficeAudiogramData newAudiogram);

    void AddInSituRECDMeasurements(OfficeClientId clientId, IList<DataItem> inSituRECDMeasurements);

    void AddInstrumentLoggings(OfficeClientId clientId, IList<DataItem> instrumentLoggings);

    void RemoveClient(OfficeClientId[] clientIds);

    /// <summary>
    /// Pages with startIndex and count like LoadClientSummary but returns nothing, so the results
    /// must arrive some other way, such as ClientSummaryReady.
    /// </summary>
    void RequestClientSummary(OfficeConnectionKey connection, OfficeClientDataSortCriteria[] sortMethod, string filter, int startIndex, int count);

    void RequestClientSummaryWithoutSessionInfo(OfficeConnectionKey connection, int startIndex, int count);

    void SetActiveClient(OfficeClientId clientId);

    void UpdateClient(OfficeClientData updatedClient);

    OfficeAudiogramData GetAudiogram(OfficeClientId clientId, string officeAudiogramId);

    /// <summary>
    /// Declared nullable, so a client without an audiogram must be handled as null by callers;
    /// GetAllAudiograms below follows the same rule.
    /// </summary>
    OfficeAudiogramData? LoadLatestAudiogram(OfficeClientId clientId);

    OfficeAudiogramData[]? GetAllAudiograms(OfficeClientId clientId);

    OfficeClientData AddClient(OfficeConnectionKey connection, OfficeClientData newClient);

    OfficeClientData LoadClient(OfficeClientId clientId);

    OfficeClientRepositorySummary LoadClientRepositorySummary(OfficeConnectionKey connection);

    OfficeClientSummary LoadClientSummary(OfficeClientId clientId);

    OfficeClientSummary[] LoadClientSummary(OfficeConnectionKey connection, OfficeClientDataSortCriteria[] sortMethod, string filter, int startIndex, int count);

    OfficeClientSummary[] LoadClientSummaryWithoutSessionInfo(OfficeConnectionKey connection, int startIndex, int count);

    OfficeRemData LoadLatestRemData(OfficeClientId clientId);

    OfficeRemData LoadLatestRemDataByModuleId(OfficeClientId clientId, int moduleId);

    OfficeSessionData LoadLatestClientProfile(OfficeClientId clientId, int? formatVersion);
}
