/*
 * Declares DemoFlex calls for trial periods, demo counters and price-point packages. Most reads
 * come in two overloads that pick the instrument either by session and serial number or by fitting
 * session and StrictSide. The package calls take an UpdateMode, a development-package flag and a
 * CancellationToken.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager;

namespace Galmeria.Phoenix.BusinessLogic.DemoFlex;

public interface IDemoFlexManager
{
    bool IsDemoFlexInstrument(string sessionId, string serialNumber);

    bool IsDemoFlexInstrument(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    IEnumerable<Galmeria.Phoenix.BusinessLogic.DemoFlex.TrialPeriod> GetAvailableTrialPeriods();

    Nullable<int> GetRemainingTrialPeriod(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    /// <summary>
    /// This second remaining-period read has the same parameters and the same Nullable&lt;int&gt;
    /// result as the one above.
    /// </summary>
    Nullable<int> GetRemainingTrialPeriodFromHi(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    Nullable<Galmeria.Phoenix.BusinessLogic.DemoFlex.TrialPeriod> GetTrialPeriod(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    void CheckAvailablePricePointsPackages(string upgradeSessionId, string fittingSessionIdToNotify, Galmeria.Phoenix.StrictSide side, UpdateMode preferredUpdateMode, bool allowDevelopmentPackages, System.Threading.CancellationToken cancellationToken);

    /// <summary>
    /// This overload names the instrument by serial number instead of taking a fitting session to
    /// notify.
    /// </summary>
    void CheckAvailablePricePointsPackages(string upgradeSessionId, Galmeria.Phoenix.StrictSide side, string serialNumber, UpdateMode preferredUpdateMode, bool allowDevelopmentPackages, CancellationToken cancellationToken);

    void InvalidatePricePointPackageCache(string hiUpgradeSessionId, string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    /// <summary>
    /// pricePoint is of the PricePointDetails type that GetAvailablePricePoints returns.
    /// </summary>
    void RetrieveUpdatePackageData(string upgradeSessionId, Galmeria.Phoenix.StrictSide side, string serialNumber, UpdateMode preferredUpdateMode, Galmeria.Phoenix.BusinessLogic.DemoFlex.PricePointDetails pricePoint, System.Threading.CancellationToken cancellationToken);

    void SetTrialPeriod(string fittingSessionId, Galmeria.Phoenix.StrictSide side, Galmeria.Phoenix.BusinessLogic.DemoFlex.TrialPeriod period);

    Galmeria.Phoenix.BusinessLogic.DemoFlex.PricePointDetails[] GetAvailablePricePoints(string sessionId, string serialNumber);

    Galmeria.Phoenix.BusinessLogic.DemoFlex.PricePointDetails[] GetAvailablePricePoints(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    /// <summary>
    /// Reads the whole session at once, returning the counters as
    /// Sideable&lt;Nullable&lt;int&gt;&gt;.
    /// </summary>
    Galmeria.Phoenix.Sideable<Nullable<int>> GetDemoCounters(string fittingSessionId);
}
