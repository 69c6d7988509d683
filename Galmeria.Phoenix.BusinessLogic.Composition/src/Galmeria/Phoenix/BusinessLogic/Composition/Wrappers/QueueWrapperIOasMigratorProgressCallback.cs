/*
 * Forwards the four migration notifications (started, progress, finished, aborted) to the wrapped
 * implementation through the base class's ExecuteCommandNoWait. Each method builds a context from
 * the sender with GetContext and wraps the same call on the implementation in a lambda. It passes
 * its own method name as the command name. The base constructor receives the implementation, the
 * interface's full name, the "OFFICE" label, the IActionQueue and the logging, and this class
 * keeps no state of its own.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.OasDataMigrator;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// The queue wrapper for the IOasMigratorProgressCallback interface.
    /// </summary>
    public sealed class QueueWrapperIOasMigratorProgressCallback : BaseEventQueueWrapper<IOasMigratorProgressCallback>, IOasMigratorProgressCallback
    {
        /*
         * Constructors
         */

        /// <summary>
        /// The constructor of the queue wrapper.
        /// </summary>
        /// <param name="implementation">Implementation of the corresponding interface</param>
        /// <param name="actionQueue">The ActionQueue single threaded queue</param>
        /// <param name="logging">The logging of the wrapper</param>
        public QueueWrapperIOasMigratorProgressCallback(IOasMigratorProgressCallback implementation, IActionQueue actionQueue, ILogging<IOasMigratorProgressCallback> logging) :
            base(implementation, "Galmeria.Phoenix.BusinessLogic.OasDataMigrator.IOasMigratorProgressCallback", "OFFICE", actionQueue, logging)
        {
        }

        /*
         * IOasMigratorProgressCallback implementation
        */

        public void MigrationAborted(IOasDataMigrator sender, OasMigratorInfo migrationInfo)
        {
            // The lambda captures sender and migrationInfo as references. The implementation
            // therefore gets the same objects whenever the base class runs it. The context comes
            // from the sender alone, so migrationInfo has no part in it.
            ExecuteCommandNoWait(context: GetContext(sender), methodCall: x => x.MigrationAborted(sender, migrationInfo), commandName: "MigrationAborted");
        }
        public void MigrationFinished(IOasDataMigrator sender, OasMigratorInfo migrationInfo)
        {
            // Same pattern as MigrationAborted. Only the forwarded method and the command name
            // string differ.
            ExecuteCommandNoWait(context: GetContext(sender), methodCall: x => x.MigrationFinished(sender, migrationInfo), commandName: "MigrationFinished");
        }
        public void MigrationProgress(IOasDataMigrator sender, OasMigratorInfo migrationInfo)
        {
            ExecuteCommandNoWait(context: GetContext(sender), methodCall: x => x.MigrationProgress(sender, migrationInfo), commandName: "MigrationProgress");
        }
        public void MigrationStarted(IOasDataMigrator sender, OasMigratorInfo migrationInfo)
        {
            // The command name must keep matching the forwarded method's name, because it is the
            // only string passed to identify this call.
            ExecuteCommandNoWait(context: GetContext(sender), methodCall: x => x.MigrationStarted(sender, migrationInfo), commandName: "MigrationStarted");
        }
    }
}
