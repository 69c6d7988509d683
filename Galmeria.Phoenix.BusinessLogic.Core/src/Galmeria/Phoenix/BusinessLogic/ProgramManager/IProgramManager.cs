/*
 * Defines program slot management for a fitting session. Copy, Move, Swap, Delete and
 * CopyProgramsAssignment each have a Can query with the same arguments, so a caller can check
 * before acting. Add and Edit also have Can queries, but with different parameters. The global::
 * prefix forces lookup from the global namespace, where ProgramSlot, SlotConfiguration and the
 * other program types are declared rather than under Galmeria.
 */
namespace Galmeria.Phoenix.BusinessLogic.ProgramManager;

public interface IProgramManager
{
    /// <summary>
    /// CanAdd takes only a side, not the per-side configuration and base program that Add receives,
    /// so its answer cannot depend on them.
    /// </summary>
    bool CanAdd(string fittingSessionId, global::Galmeria.Phoenix.StrictSide side);

    bool CanCopy(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination);

    bool CanCopyProgramsAssignment(string fittingSessionId, global::Galmeria.Phoenix.StrictSide source, global::Galmeria.Phoenix.StrictSide destination);

    bool CanDelete(string fittingSessionId, global::ProgramSlot slotId);

    /// <summary>
    /// CanEdit has no baseProgram parameter, while Edit takes one, so the check is made without it.
    /// </summary>
    bool CanEdit(string fittingSessionId, global::Galmeria.Phoenix.Sideable<global::SlotConfiguration> configuration, global::ProgramSlot slotId);

    bool CanMove(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination);

    bool CanSwap(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination);

    /// <summary>
    /// Program linking is a single session-wide flag, read here and written by SetProgramLinking as
    /// a bool.
    /// </summary>
    bool GetProgramLinking(string fittingSessionId);

    string[] GetProgramTemplatesBasedOnTarget(string fittingSessionId, global::SlotConfiguration[] slotConfiguration);

    void Add(string fittingSessionId, global::Galmeria.Phoenix.Sideable<global::SlotConfiguration> configuration, global::ProgramSlot baseProgram);

    void Copy(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination);

    void CopyProgramsAssignment(string fittingSessionId, global::Galmeria.Phoenix.StrictSide source, global::Galmeria.Phoenix.StrictSide destination);

    void Delete(string fittingSessionId, global::ProgramSlot slotId);

    /// <summary>
    /// baseProgram is nullable here, while Add requires a base program.
    /// </summary>
    void Edit(string fittingSessionId, global::Galmeria.Phoenix.Sideable<global::SlotConfiguration> configuration, global::ProgramSlot slotId, global::ProgramSlot? baseProgram);

    void Move(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination);

    void SetActiveProgram(string fittingSessionId, global::ProgramSlot slotId);

    void SetDefaultLabel(string fittingSessionId, string label);

    void SetProgramLinking(string fittingSessionId, bool enable);

    void SetSlotDescriptions(string fittingSessionId, global::SlotDescription[] slotDescriptions);

    void Swap(string fittingSessionId, global::ProgramSlot source, global::ProgramSlot destination);

    global::ProgramConfig[] GetAvailablePrograms(string fittingSessionId);

    global::ProgramSlot GetActiveProgram(string fittingSessionId);

    /// <summary>
    /// standardProgramsOnly narrows both slot description reads; GetProgramLabelMismatch returns
    /// its descriptions per side.
    /// </summary>
    global::SlotDescription[] GetSlotDescriptions(string fittingSessionId, bool standardProgramsOnly);

    global::Galmeria.Phoenix.Sideable<global::InstrumentPrograms> GetCurrentConfiguration(string fittingSessionId);

    global::Galmeria.Phoenix.Sideable<global::SlotDescription[]> GetProgramLabelMismatch(string fittingSessionId, bool standardProgramsOnly);
}
