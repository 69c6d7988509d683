/*
 * Defines a per-connection switch for HIPAA activity logging and two ways to add log entries for a
 * client, with or without session ids. It also reads the log either for all clients on a
 * connection or for selected client ids.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public interface IOfficeLoggingDataManager
{
    bool GetHipaaActivityLogEnabled(OfficeConnectionKey connection);

    void AddHipaaActivityLog(OfficeClientId clientId, OfficeHipaaActivityType activityType);

    void AddHipaaActivityLog(OfficeClientId clientId, OfficeSessionId[] sessionId, OfficeHipaaActivityType activityType);

    void SetHipaaActivityLogEnabled(OfficeConnectionKey connection, bool isEnabled);

    OfficeHipaaActivityLog[] GetHipaaActivityLogForAllClients(OfficeConnectionKey connection);

    OfficeHipaaActivityLog[] GetHipaaActivityLogForSelectedClients(OfficeClientId[] clientId);
}
