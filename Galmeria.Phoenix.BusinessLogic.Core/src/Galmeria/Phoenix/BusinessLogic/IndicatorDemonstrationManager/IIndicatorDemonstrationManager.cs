/*
 * Interface for indicator demos per fitting session and side. It gets and sets the mute state,
 * starts a demo by indicator id under a CancellationToken, and lists the supported indicator ids
 * as a Sideable<string[]>.
 */
namespace Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager;

public interface IIndicatorDemonstrationManager
{
    bool IsMuted(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    void SetMuted(string fittingSessionId, Galmeria.Phoenix.StrictSide side, bool muted);

    void StartDemo(string fittingSessionId, Galmeria.Phoenix.StrictSide side, string indicatorId, System.Threading.CancellationToken cancellationToken);

    Galmeria.Phoenix.Sideable<string[]> GetSupportedIndicators(string fittingSessionId);
}
