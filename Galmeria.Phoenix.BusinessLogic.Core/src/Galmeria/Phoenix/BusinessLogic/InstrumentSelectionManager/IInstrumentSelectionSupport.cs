/*
 * Gathers instrument catalogue queries and a few session-scoped commands behind one contract. Most
 * members take a HipcConfiguration and return a flag, string list, number or Version for that
 * instrument. Others work from pairs of InstrumentKey values, from a FamilyKey within a fitting
 * session, or from an activation code. Of all the members, only SetSerialNumber returns void; the
 * rest hand back a value. Many types are written fully qualified even though they share this
 * namespace, so a shortened name resolves to the same type.
 */
using System;

namespace Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;

public interface IInstrumentSelectionSupport
{
    bool AreInstrumentsInTheSameFamilyGroup(string internalInstrumentModel1, string internalInstrumentModel2);

    bool HasPowerFittingLevel(HipcConfiguration instrument);

    bool HasSuperPowerFittingLevel(HipcConfiguration instrument);

    bool InstrumentWillBeUpdated(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrument, Galmeria.Phoenix.StrictSide side);

    bool IsDetectableOnly(HipcConfiguration instrument);

    bool IsDevelopmentModel(HipcConfiguration hipcConfiguration);

    /// <summary>
    /// The level is named by a string, and GetAvailableFittingLevels returns an array of such
    /// strings for an instrument, so the two are read together.
    /// </summary>
    double GetFittingLevelValue(HipcConfiguration instrumentKey, string fittingLevel);

    string[] GetAvailableFittingLevels(HipcConfiguration instrument);

    string[] GetInstrumentCapabilities(HipcConfiguration hipcConfiguration);

    /// <summary>
    /// Returns System.Version, which is why the file imports System.
    /// </summary>
    Version GetLatestReleasePackageVersion(HipcConfiguration instrument);

    void SetSerialNumber(string fittingSessionId, string serialNumber, Galmeria.Phoenix.StrictSide side);

    Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.DevelopmentModelConflictDetails GetInstrumentConflictDetails(HipcConfiguration instrument);

    Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.ActivateInstrumentsResult ActivateDeactivateInstruments(string activationCode);

    /// <summary>
    /// Compares two keys and reports an enum status rather than a bool, so callers must match on
    /// the returned status value.
    /// </summary>
    Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.CofittableStatus AreCofittable(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrument1, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrument2);

    Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FamilyOverview GetFamilyOverview(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FamilyKey family);

    Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FilterResult GetFilteredFeatureOverview(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentFilter filter);

    Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FittingRangeData[] GetFittingRanges(HipcConfiguration instrument);

    /// <summary>
    /// Picks a single key from a family within a session, narrowed by a style string.
    /// </summary>
    Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey GetInstrumentWithMaxFittingLevel(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FamilyKey family, string style);

    Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey[] GetSelectableInstruments(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.FamilyKey family);

    Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.PricePointsCompatibilityStatus CheckPricePointsCompatibility(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrument1, Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrument2);

    Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.ProductFamily[] GetFamilies();

    /// <summary>
    /// Wraps the summary in Sideable even though the input is one key, so callers read the result
    /// per side.
    /// </summary>
    Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentSummary> GetSideableInstrumentSummary(Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.InstrumentKey instrumentKey);
}
