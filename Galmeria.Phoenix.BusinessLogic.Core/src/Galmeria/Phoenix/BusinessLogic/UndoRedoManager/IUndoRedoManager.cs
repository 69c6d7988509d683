/*
 * Declares per-session undo and redo lists. Actions are named when they are created, and they can
 * be listed, undone, redone or removed by count. Each list has a capacity that can be read and
 * set.
 */
namespace Galmeria.Phoenix.BusinessLogic.UndoRedoManager;

public interface IUndoRedoManager
{
    int GetRedoActionsCapacity(string fittingSessionId);

    int GetUndoActionsCapacity(string fittingSessionId);

    string[] GetRedoActions(string fittingSessionId);

    string[] GetUndoActions(string fittingSessionId);

    void Clear(string fittingSessionId);

    void CreateUndoAction(string fittingSessionId, string actionName);

    void Redo(string fittingSessionId, int numberOfActions);

    void RemoveRedoActions(string fittingSessionId, int numberOfActions);

    void RemoveUndoActions(string fittingSessionId, int numberOfActions);

    void SetRedoActionsCapacity(string fittingSessionId, int capacity);

    void SetUndoActionsCapacity(string fittingSessionId, int capacity);

    void Undo(string fittingSessionId, int numberOfActions);
}
