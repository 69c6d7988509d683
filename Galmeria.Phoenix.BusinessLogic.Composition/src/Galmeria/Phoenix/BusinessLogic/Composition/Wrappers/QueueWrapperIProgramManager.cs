/*
 * Exposes IProgramManager by forwarding every member to a wrapped implementation through two
 * helpers of the generic base class. Members that return a value (the Can* checks and the Get*
 * lookups) pass a lambda to ExecuteQuerySkipQueue and return its result unchanged. Void members
 * first compute a context with GetContext(fittingSessionId) and then pass it, with a lambda, to
 * ExecuteCommandNoWait. Each command is therefore keyed by the fitting session it names, and the
 * caller gets no result back from the wrapper. The implementation, action queue and logger reach
 * the base once, through the constructor.
 */
#nullable enable

#pragma warning disable CS8669


namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

/// <summary>
/// The class derives from the base typed on IProgramManager and also implements IProgramManager
/// itself. It can therefore be handed to any code that expects the interface, in place of the
/// implementation it wraps.
/// </summary>
public sealed class QueueWrapperIProgramManager
    : Wrappers.BaseBusinessLogicQueueWrapper<global::Galmeria.Phoenix.BusinessLogic.ProgramManager.IProgramManager>
    , global::Galmeria.Phoenix.BusinessLogic.ProgramManager.IProgramManager
{
    /// <summary>
    /// The interface's full name and "FS" go to the base as fixed strings, and every wrapper
    /// constructor in these files passes that same "FS" value. The class keeps no fields of its
    /// own, so members reach the implementation only through the base helpers.
    /// </summary>
    public QueueWrapperIProgramManager(global::Galmeria.Phoenix.BusinessLogic.ProgramManager.IProgramManager implementation, global::Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, global::Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<global::Galmeria.Phoenix.BusinessLogic.ProgramManager.IProgramManager> logging)
        : base(implementation, "Galmeria.Phoenix.BusinessLogic.ProgramManager.IProgramManager", "FS", actionQueue, logging)
    { }

    /// <summary>
    /// Queries make no GetContext call; the lambda and a label go straight to
    /// ExecuteQuerySkipQueue. The label is a literal equal to the interface member name, so it must
    /// be edited by hand if that member is renamed.
    /// </summary>
    public bool CanAdd(string fittingSessionId, global::Galmeria.Phoenix.StrictSide side)
    {
        return ExecuteQuerySkipQueue(x => x.CanAdd(fittingSessionId, side), "CanAdd");
    }

    public bool CanCopy(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination)
    {
        return ExecuteQuerySkipQueue(x => x.CanCopy(fittingSessionId, source, destination), "CanCopy");
    }

    public bool CanCopyProgramsAssignment(string fittingSessionId, global::Galmeria.Phoenix.StrictSide source, global::Galmeria.Phoenix.StrictSide destination)
    {
        return ExecuteQuerySkipQueue(x => x.CanCopyProgramsAssignment(fittingSessionId, source, destination), "CanCopyProgramsAssignment");
    }

    public bool CanDelete(string fittingSessionId, global::ProgramSlot slotId)
    {
        return ExecuteQuerySkipQueue(x => x.CanDelete(fittingSessionId, slotId), "CanDelete");
    }

    public bool CanEdit(string fittingSessionId, global::Galmeria.Phoenix.Sideable<global::SlotConfiguration> configuration, global::ProgramSlot slotId)
    {
        return ExecuteQuerySkipQueue(x => x.CanEdit(fittingSessionId, configuration, slotId), "CanEdit");
    }

    public bool CanMove(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination)
    {
        return ExecuteQuerySkipQueue(x => x.CanMove(fittingSessionId, source, destination), "CanMove");
    }

    public bool CanSwap(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination)
    {
        return ExecuteQuerySkipQueue(x => x.CanSwap(fittingSessionId, source, destination), "CanSwap");
    }

    public bool GetProgramLinking(string fittingSessionId)
    {
        return ExecuteQuerySkipQueue(x => x.GetProgramLinking(fittingSessionId), "GetProgramLinking");
    }

    /// <summary>
    /// The slotConfiguration array is captured by the lambda as the caller's own reference, not a
    /// copy.
    /// </summary>
    public string[] GetProgramTemplatesBasedOnTarget(string fittingSessionId, global::SlotConfiguration[] slotConfiguration)
    {
        return ExecuteQuerySkipQueue(x => x.GetProgramTemplatesBasedOnTarget(fittingSessionId, slotConfiguration), "GetProgramTemplatesBasedOnTarget");
    }

    /// <summary>
    /// The context is computed from fittingSessionId before the lambda is handed over. The lambda
    /// closes over every argument, so nothing is evaluated or validated by the wrapper itself.
    /// </summary>
    public void Add(string fittingSessionId, global::Galmeria.Phoenix.Sideable<global::SlotConfiguration> configuration, global::ProgramSlot baseProgram)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Add(fittingSessionId, configuration, baseProgram), "Add");
    }

    public void Copy(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Copy(fittingSessionId, source, destination), "Copy");
    }

    public void CopyProgramsAssignment(string fittingSessionId, global::Galmeria.Phoenix.StrictSide source, global::Galmeria.Phoenix.StrictSide destination)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.CopyProgramsAssignment(fittingSessionId, source, destination), "CopyProgramsAssignment");
    }

    public void Delete(string fittingSessionId, global::ProgramSlot slotId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Delete(fittingSessionId, slotId), "Delete");
    }

    /// <summary>
    /// baseProgram is nullable and is forwarded as is with no null check, so the implementation
    /// alone decides what a missing base program means.
    /// </summary>
    public void Edit(string fittingSessionId, global::Galmeria.Phoenix.Sideable<global::SlotConfiguration> configuration, global::ProgramSlot slotId, global::ProgramSlot? baseProgram)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Edit(fittingSessionId, configuration, slotId, baseProgram), "Edit");
    }

    public void Move(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Move(fittingSessionId, source, destination), "Move");
    }

    public void SetActiveProgram(string fittingSessionId, global::ProgramSlot slotId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetActiveProgram(fittingSessionId, slotId), "SetActiveProgram");
    }

    public void SetDefaultLabel(string fittingSessionId, string label)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetDefaultLabel(fittingSessionId, label), "SetDefaultLabel");
    }

    public void SetProgramLinking(string fittingSessionId, bool enable)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetProgramLinking(fittingSessionId, enable), "SetProgramLinking");
    }

    /// <summary>
    /// The lambda holds the caller's slotDescriptions array itself. Any change the caller makes to
    /// it before the helper invokes the lambda is seen by the implementation.
    /// </summary>
    public void SetSlotDescriptions(string fittingSessionId, global::SlotDescription[] slotDescriptions)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetSlotDescriptions(fittingSessionId, slotDescriptions), "SetSlotDescriptions");
    }

    public void Swap(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Swap(fittingSessionId, source, destination), "Swap");
    }

    /// <summary>
    /// Queries resume after the commands. Placement does not change the pattern: a new member that
    /// returns a value goes through ExecuteQuerySkipQueue, and a void one goes through
    /// ExecuteCommandNoWait with a context.
    /// </summary>
    public global::ProgramConfig[] GetAvailablePrograms(string fittingSessionId)
    {
        return ExecuteQuerySkipQueue(x => x.GetAvailablePrograms(fittingSessionId), "GetAvailablePrograms");
    }

    public global::ProgramSlot GetActiveProgram(string fittingSessionId)
    {
        return ExecuteQuerySkipQueue(x => x.GetActiveProgram(fittingSessionId), "GetActiveProgram");
    }

    public global::SlotDescription[] GetSlotDescriptions(string fittingSessionId, bool standardProgramsOnly)
    {
        return ExecuteQuerySkipQueue(x => x.GetSlotDescriptions(fittingSessionId, standardProgramsOnly), "GetSlotDescriptions");
    }

    public global::Galmeria.Phoenix.Sideable<global::InstrumentPrograms> GetCurrentConfiguration(string fittingSessionId)
    {
        return ExecuteQuerySkipQueue(x => x.GetCurrentConfiguration(fittingSessionId), "GetCurrentConfiguration");
    }

    /// <summary>
    /// standardProgramsOnly is forwarded untouched; the same flag on GetSlotDescriptions above is
    /// likewise passed straight through.
    /// </summary>
    public global::Galmeria.Phoenix.Sideable<global::SlotDescription[]> GetProgramLabelMismatch(string fittingSessionId, bool standardProgramsOnly)
    {
        return ExecuteQuerySkipQueue(x => x.GetProgramLabelMismatch(fittingSessionId, standardProgramsOnly), "GetProgramLabelMismatch");
    }
}
