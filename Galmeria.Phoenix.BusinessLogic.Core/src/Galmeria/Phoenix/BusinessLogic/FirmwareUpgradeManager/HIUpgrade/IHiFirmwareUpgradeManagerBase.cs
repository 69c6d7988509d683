/*
 * Generic interface for instrument firmware upgrade sessions. The members that return TResult take
 * a TContext and a detectId, while closing a session, pushing a demo package and retrying
 * registration take plain strings and return nothing. The two StartUpgradeSession methods take the
 * same leading arguments, so the entry path, connected or detected, picks which extra inputs are
 * required.
 */
using System.Collections.Generic;
using System.Threading;
using Galmeria.Phoenix.BusinessLogic.FirmwareUpgrade;

namespace Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.HIUpgrade;

/// <summary>
/// Instrument firmware upgrade API with the context and result types of its async commands left
/// open, as for the connect and detect managers.
/// </summary>
public interface IHiFirmwareUpgradeManagerBase<TContext, TResult>
{
    void CloseUpgradeSession(string upgradeSessionId, string fittingSessionId, string detectId);

    void PushDemoFlexPackageToSession(string upgradeSessionId, string internalInstrumentModel);

    /// <summary>
    /// The queueContext argument comes before upgradeSessionId here, whereas the other void members
    /// take upgradeSessionId first. Both are strings, so swapping them still compiles.
    /// </summary>
    void RetryRegisterUpgrade(string queueContext, string upgradeSessionId);

    TResult DetectInUpgradeSession(TContext context, string detectId, UpgradeCommunicationMedium medium, string applicationVersion);

    /// <summary>
    /// The connected variant takes shouldHandleConnectionLost and simulated sides. The detected
    /// variant below takes serials per side and a CancellationToken instead.
    /// </summary>
    TResult StartUpgradeSessionForConnected(string fittingSessionId, TContext context, string detectId, UpgradeScope scope, bool isMediumHighSpeed, UpdateMode preferredUpdateMode, bool shouldHandleConnectionLost, bool allowDevelopmentPackages, StrictSide[] simulatedSides);

    TResult StartUpgradeSessionForDetected(string fittingSessionId, TContext context, string detectId, UpgradeScope scope, bool isMediumHighSpeed, UpdateMode preferredUpdateMode, Sideable<string> serials, bool allowDevelopmentPackages, CancellationToken cancellationToken);

    /// <summary>
    /// The sides to update arrive as an IReadOnlyCollection, so the callee receives them only
    /// through a read-only interface.
    /// </summary>
    TResult Upgrade(TContext context, string detectId, IReadOnlyCollection<StrictSide> sidesToUpdate, UpgradeFlowDecisionMaker upgradeFlowDecisionMaker);
}
