namespace Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

/// <summary>
/// Connect API with the type of the context that commands run in and the type they return left
/// open: the service itself takes a queue exclusivity context and returns a Task, its queue
/// wrapper takes the fitting session id and returns UnitType.
/// </summary>
public interface IConnectManagerBase<TContext, TResult>
{
    bool CanRetry(string fittingSessionId);

    bool IsDataLeakage(string fittingSessionId, bool isDemoFlex, string newSerialNumber);

    void ClearAutoConnectRecommended(string fittingSessionId);

    void Retry(string fittingSessionId);

    TResult Connect(TContext context, CommunicationMedium medium, bool enableCoreDumpQuerying, StrictSide sideToConnect);

    TResult Connect(TContext context, CommunicationMedium medium, bool enableCoreDumpQuerying);

    TResult ConnectToDetectedInstruments(TContext context, CommunicationMedium medium, bool enableCoreDumpQuerying);

    TResult ConnectToSelectedInstruments(TContext context, CommunicationMedium medium, bool enableCoreDumpQuerying);

    TResult Disconnect(TContext context, bool flushData, bool batteryProtectionMode, bool clearEndUserSettings);

    TResult Disconnect(TContext context, StrictSide[] sides, bool flushData, bool batteryProtectionMode, bool clearEndUserSettings);

    TResult DisconnectMedium(TContext context);

    TResult DisconnectWithRevert(TContext context);

    Sideable<ConnectInfo> GetConnectInfo(string fittingSessionId);
}
