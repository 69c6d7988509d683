/*
 * Returns response curves for a set of definitions, with optional smoothing. It also reports which
 * curves are supported, narrowed step by step by overloads that add a side and then a program
 * slot.
 */
namespace Galmeria.Phoenix.BusinessLogic.ResponseManager;

public interface IResponseManager
{
    /// <summary>
    /// Takes an array of definitions and returns an array of curves.
    /// </summary>
    global::Galmeria.Phoenix.BusinessLogic.ResponseManager.ResponseCurve[] GetResponse(string fittingSessionId, global::Galmeria.Phoenix.BusinessLogic.ResponseManager.ResponseDefinition[] responseDefinition, bool applySmoothing);

    global::Galmeria.Phoenix.BusinessLogic.ResponseManager.SupportedResponseCurves GetSupportedResponseCurves(string fittingSessionId, global::Galmeria.Phoenix.StrictSide side, global::ProgramSlot program);

    global::Galmeria.Phoenix.BusinessLogic.ResponseManager.SupportedResponseCurves GetSupportedResponseCurves(string fittingSessionId, global::Galmeria.Phoenix.StrictSide side);

    global::Galmeria.Phoenix.BusinessLogic.ResponseManager.SupportedResponseCurves GetSupportedResponseCurves(string fittingSessionId);
}
