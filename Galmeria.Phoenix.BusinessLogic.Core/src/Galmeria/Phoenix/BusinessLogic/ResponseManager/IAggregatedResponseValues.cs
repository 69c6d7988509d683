/*
 * Returns fitted OSPL90 values per side for the requested sides of a session.
 */
namespace Galmeria.Phoenix.BusinessLogic.ResponseManager;

public interface IAggregatedResponseValues
{
    global::Galmeria.Phoenix.Sideable<global::Galmeria.Phoenix.BusinessLogic.ResponseManager.FittedOSPL90> GetFittedOSPL90(string fittingSessionId, global::Galmeria.Phoenix.StrictSide[] sides);
}
