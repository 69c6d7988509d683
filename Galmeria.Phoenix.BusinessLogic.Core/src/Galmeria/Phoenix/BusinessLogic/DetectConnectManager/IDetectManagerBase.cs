namespace Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

/// <summary>
/// Detect API with the context and result types of its async command left open, as for
/// <see cref="IConnectManagerBase{TContext, TResult}"/>.
/// </summary>
public interface IDetectManagerBase<TContext, TResult>
{
    bool StopDetection(string fittingSessionId);

    void ClearDetection(string fittingSessionId);

    void PlaySpottingBeeps(string fittingSessionId, string communicationChannel, int volume);

    void SetCommunicationChannel(string fittingSessionId, Sideable<string> communicationChannel);

    TResult StartDetection(TContext context, CommunicationMedium medium, bool enableCoreDumpQuerying, bool unlockNoahEvents);
}
