/*
 * Exposes an IUndoRedoManager implementation through the same interface, forwarding each call as a
 * lambda with an operation name to BaseBusinessLogicQueueWrapper. The four reads of undo and redo
 * lists and capacities go through ExecuteQuerySkipQueue with no context. All eight void members go
 * through ExecuteCommandNoWait with a context from GetContext(fittingSessionId). Arguments reach
 * the implementation as given; counts and capacities are not checked in this class.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;
using Galmeria.Phoenix.BusinessLogic.UndoRedoManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>Queue wrapper for IUndoRedoManager</summary>
    public sealed class QueueWrapperIUndoRedoManager : BaseBusinessLogicQueueWrapper<global::Galmeria.Phoenix.BusinessLogic.UndoRedoManager.IUndoRedoManager>, global::Galmeria.Phoenix.BusinessLogic.UndoRedoManager.IUndoRedoManager
    {
        /// <summary>Constructor</summary>
        /// <param name="implementation">implementation</param>
        /// <param name="actionQueue">actionQueue</param>
        /// <param name="logging">logging</param>
        public QueueWrapperIUndoRedoManager(
            Galmeria.Phoenix.BusinessLogic.UndoRedoManager.IUndoRedoManager implementation,
            Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue,
            Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<IUndoRedoManager> logging) :
            base(implementation, "Galmeria.Phoenix.BusinessLogic.UndoRedoManager.IUndoRedoManager", "FS", actionQueue, logging)
        {
        }

        /// <inheritdoc />
        public int GetRedoActionsCapacity(
            string fittingSessionId) =>
            ExecuteQuerySkipQueue((x) => { return x.GetRedoActionsCapacity(fittingSessionId); }, "GetRedoActionsCapacity");

        /// <inheritdoc />
        public int GetUndoActionsCapacity(
            string fittingSessionId) =>
            ExecuteQuerySkipQueue((x) => { return x.GetUndoActionsCapacity(fittingSessionId); }, "GetUndoActionsCapacity");

        /// <inheritdoc />
        public string[] GetRedoActions(
            string fittingSessionId) =>
            ExecuteQuerySkipQueue((x) => { return x.GetRedoActions(fittingSessionId); }, "GetRedoActions");

        /// <inheritdoc />
        public string[] GetUndoActions(
            string fittingSessionId) =>
            ExecuteQuerySkipQueue((x) => { return x.GetUndoActions(fittingSessionId); }, "GetUndoActions");

        /// <inheritdoc />
        public void Clear(
            string fittingSessionId)
        {
            // Clear takes no other argument, so only the session id is captured; both the context
            // and the session that gets cleared come from that one id.
            ExecuteCommandNoWait(GetContext(fittingSessionId),
                (x) => { x.Clear(fittingSessionId); },
                "Clear");
        }

        /// <inheritdoc />
        public void CreateUndoAction(
            string fittingSessionId,
            string actionName)
        {
            // actionName is captured as given and forwarded with the session id; whether an empty
            // or duplicate name is accepted is decided by the implementation.
            ExecuteCommandNoWait(GetContext(fittingSessionId),
                (x) => { x.CreateUndoAction(fittingSessionId, actionName); },
                "CreateUndoAction");
        }

        /// <inheritdoc />
        public void Redo(
            string fittingSessionId,
            int numberOfActions)
        {
            // numberOfActions is forwarded unchanged, so zero or a negative count reaches the
            // implementation as is.
            ExecuteCommandNoWait(GetContext(fittingSessionId),
                (x) => { x.Redo(fittingSessionId, numberOfActions); },
                "Redo");
        }

        /// <inheritdoc />
        public void RemoveRedoActions(
            string fittingSessionId,
            int numberOfActions)
        {
            // The count is passed through without being compared to the length of the list
            // returned by GetRedoActions.
            ExecuteCommandNoWait(GetContext(fittingSessionId),
                (x) => { x.RemoveRedoActions(fittingSessionId, numberOfActions); },
                "RemoveRedoActions");
        }

        /// <inheritdoc />
        public void RemoveUndoActions(
            string fittingSessionId,
            int numberOfActions)
        {
            // Counterpart of RemoveRedoActions for the undo list; the count is likewise not
            // compared to what GetUndoActions returns.
            ExecuteCommandNoWait(GetContext(fittingSessionId),
                (x) => { x.RemoveUndoActions(fittingSessionId, numberOfActions); },
                "RemoveUndoActions");
        }

        /// <inheritdoc />
        public void SetRedoActionsCapacity(
            string fittingSessionId,
            int capacity)
        {
            // capacity is captured as an int and passed on. The matching read,
            // GetRedoActionsCapacity, is a query and uses the query helper rather than this
            // command path.
            ExecuteCommandNoWait(GetContext(fittingSessionId),
                (x) => { x.SetRedoActionsCapacity(fittingSessionId, capacity); },
                "SetRedoActionsCapacity");
        }

        /// <inheritdoc />
        public void SetUndoActionsCapacity(
            string fittingSessionId,
            int capacity)
        {
            // Mirrors SetRedoActionsCapacity for the undo side, with its own operation name.
            ExecuteCommandNoWait(GetContext(fittingSessionId),
                (x) => { x.SetUndoActionsCapacity(fittingSessionId, capacity); },
                "SetUndoActionsCapacity");
        }

        /// <inheritdoc />
        public void Undo(
            string fittingSessionId,
            int numberOfActions)
        {
            // Counterpart of Redo: numberOfActions is forwarded unchanged, and the context comes
            // from the same fittingSessionId that the lambda passes to the implementation.
            ExecuteCommandNoWait(GetContext(fittingSessionId),
                (x) => { x.Undo(fittingSessionId, numberOfActions); },
                "Undo");
        }
    }
}
