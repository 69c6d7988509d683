/*
 * Exposes two response interfaces, IAggregatedResponseValues and IResponseManager, through one
 * wrapper class each. Every member of both returns a value, so all of them forward through
 * ExecuteQuerySkipQueue and hand its result back. No GetContext call or command helper is used
 * anywhere here. Each wrapper receives its own implementation, action queue and logger, typed on
 * its own interface, through its constructor.
 */
#nullable enable

#pragma warning disable CS8669


namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

/// <summary>
/// Wraps a single query. Its base label is this interface's full name, which keeps it apart from
/// the response manager wrapper below.
/// </summary>
public sealed class QueueWrapperIAggregatedResponseValues
    : Wrappers.BaseBusinessLogicQueueWrapper<global::Galmeria.Phoenix.BusinessLogic.ResponseManager.IAggregatedResponseValues>
    , global::Galmeria.Phoenix.BusinessLogic.ResponseManager.IAggregatedResponseValues
{
    public QueueWrapperIAggregatedResponseValues(global::Galmeria.Phoenix.BusinessLogic.ResponseManager.IAggregatedResponseValues implementation, global::Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, global::Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<global::Galmeria.Phoenix.BusinessLogic.ResponseManager.IAggregatedResponseValues> logging)
        : base(implementation, "Galmeria.Phoenix.BusinessLogic.ResponseManager.IAggregatedResponseValues", "FS", actionQueue, logging)
    { }

    /// <summary>
    /// The sides array is captured by reference and passed straight to the implementation, which
    /// alone decides how an empty array is handled.
    /// </summary>
    public global::Galmeria.Phoenix.Sideable<global::Galmeria.Phoenix.BusinessLogic.ResponseManager.FittedOSPL90> GetFittedOSPL90(string fittingSessionId, global::Galmeria.Phoenix.StrictSide[] sides)
    {
        return ExecuteQuerySkipQueue(x => x.GetFittedOSPL90(fittingSessionId, sides), "GetFittedOSPL90");
    }
}

public sealed class QueueWrapperIResponseManager
    : Wrappers.BaseBusinessLogicQueueWrapper<global::Galmeria.Phoenix.BusinessLogic.ResponseManager.IResponseManager>
    , global::Galmeria.Phoenix.BusinessLogic.ResponseManager.IResponseManager
{
    public QueueWrapperIResponseManager(global::Galmeria.Phoenix.BusinessLogic.ResponseManager.IResponseManager implementation, global::Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, global::Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<global::Galmeria.Phoenix.BusinessLogic.ResponseManager.IResponseManager> logging)
        : base(implementation, "Galmeria.Phoenix.BusinessLogic.ResponseManager.IResponseManager", "FS", actionQueue, logging)
    { }

    /// <summary>
    /// responseDefinition and applySmoothing are forwarded untouched, so any smoothing is applied
    /// by the implementation, not here.
    /// </summary>
    public global::Galmeria.Phoenix.BusinessLogic.ResponseManager.ResponseCurve[] GetResponse(string fittingSessionId, global::Galmeria.Phoenix.BusinessLogic.ResponseManager.ResponseDefinition[] responseDefinition, bool applySmoothing)
    {
        return ExecuteQuerySkipQueue(x => x.GetResponse(fittingSessionId, responseDefinition, applySmoothing), "GetResponse");
    }

    /// <summary>
    /// The three GetSupportedResponseCurves overloads share one label, so the label alone does not
    /// tell which overload ran. Each lambda calls the implementation overload with the same
    /// argument list, chosen by ordinary overload resolution.
    /// </summary>
    public global::Galmeria.Phoenix.BusinessLogic.ResponseManager.SupportedResponseCurves GetSupportedResponseCurves(string fittingSessionId, global::Galmeria.Phoenix.StrictSide side, global::ProgramSlot program)
    {
        return ExecuteQuerySkipQueue(x => x.GetSupportedResponseCurves(fittingSessionId, side, program), "GetSupportedResponseCurves");
    }

    public global::Galmeria.Phoenix.BusinessLogic.ResponseManager.SupportedResponseCurves GetSupportedResponseCurves(string fittingSessionId, global::Galmeria.Phoenix.StrictSide side)
    {
        return ExecuteQuerySkipQueue(x => x.GetSupportedResponseCurves(fittingSessionId, side), "GetSupportedResponseCurves");
    }

    /// <summary>
    /// This is the narrowest overload, with neither side nor program; like the others it simply
    /// returns whatever the implementation's matching overload gives.
    /// </summary>
    public global::Galmeria.Phoenix.BusinessLogic.ResponseManager.SupportedResponseCurves GetSupportedResponseCurves(string fittingSessionId)
    {
        return ExecuteQuerySkipQueue(x => x.GetSupportedResponseCurves(fittingSessionId), "GetSupportedResponseCurves");
    }
}
