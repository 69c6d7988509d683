/*
 * Exposes the office data migrator operations through the action queue: each method hands a lambda
 * that calls the same method on the wrapped implementation to a base-class helper, together with a
 * context built from one argument and the operation's name. Methods with no result go through
 * ExecuteCommandNoWait and return nothing to the caller. Methods with a result go through
 * ExecuteQueryOnQueue and return what it gives back. The constructor gives the base the
 * interface's full name and the "OFFICE" category string.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Office;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

#region Generated code

public sealed class QueueWrapperIOfficeDataMigratorManager : BaseOfficeQueueWrapper<IOfficeDataMigratorManager>, IOfficeDataMigratorManager
{
    public QueueWrapperIOfficeDataMigratorManager(IOfficeDataMigratorManager implementation, IActionQueue actionQueue, ILogging<IOfficeDataMigratorManager> logging)
    :
        base(implementation, "Galmeria.Phoenix.BusinessLogic.Office.IOfficeDataMigratorManager", "OFFICE", actionQueue, logging)
    { }

    public void AbortMigration(OfficeMigratorId migratorId)
    {
        this.ExecuteCommandNoWait(this.GetContext(migratorId), x => x.AbortMigration(migratorId), "AbortMigration");
    }

    public void CloseOfficeMigrator(OfficeMigratorId migratorId)
    {
        this.ExecuteCommandNoWait(this.GetContext(migratorId), x => x.CloseOfficeMigrator(migratorId), "CloseOfficeMigrator");
    }

    /// <summary>
    /// Both StartMigration overloads pass the same operation name, so that name alone does not tell
    /// which overload was queued.
    /// </summary>
    public void StartMigration(OfficeMigratorId migratorId, OfficeClientId[] clientsToMigrate)
    {
        this.ExecuteCommandNoWait(this.GetContext(migratorId), x => x.StartMigration(migratorId, clientsToMigrate), "StartMigration");
    }

    public void StartMigration(OfficeMigratorId migratorId)
    {
        this.ExecuteCommandNoWait(this.GetContext(migratorId), x => x.StartMigration(migratorId), "StartMigration");
    }

    /// <summary>
    /// The context comes from the source key only; the destination key just travels inside the
    /// lambda.
    /// </summary>
    public OfficeMigratorId OpenOfficeMigrator(OfficeConnectionKey source, OfficeConnectionKey destination)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(source), x => x.OpenOfficeMigrator(source, destination), "OpenOfficeMigrator");
    }

    public OfficeMigratorReport[] GetMigrationErrors(OfficeMigratorId migratorId)
    {
        return this.ExecuteQueryOnQueue(this.GetContext(migratorId), x => x.GetMigrationErrors(migratorId), "GetMigrationErrors");
    }
}

#endregion
