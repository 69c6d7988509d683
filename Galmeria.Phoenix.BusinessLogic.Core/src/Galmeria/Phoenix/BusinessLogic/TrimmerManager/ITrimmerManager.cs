/*
 * Declares per-session access to trimmers and matrix trimmers: finding paths by one query string,
 * reading current, prescribed and metadata values by an array of queries, applying changes, and
 * listing incompatible trimmers per side through Sideable.
 */
namespace Galmeria.Phoenix.BusinessLogic.TrimmerManager;

public interface ITrimmerManager
{
    string[] QueryTrimmerPaths(string fittingSessionId, string query);

    /// <summary>
    /// Matrix trimmers change through MatrixTrimmerDelta values, while ModifyTrimmer below takes
    /// whole Trimmer objects.
    /// </summary>
    void ModifyMatrixTrimmer(string fittingSessionId, global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.MatrixTrimmerDelta[] deltas);

    void ModifyTrimmer(string fittingSessionId, global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.Trimmer[] trimmers);

    global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.MatrixTrimmer[] GetMatrixTrimmers(string fittingSessionId, string[] queries);

    /// <summary>
    /// A generic overload of GetMatrixTrimmers that gives MatrixTrimmer&lt;T&gt; in place of the
    /// non-generic MatrixTrimmer.
    /// </summary>
    MatrixTrimmer<T>[] GetMatrixTrimmers<T>(string fittingSessionId, string[] queries);

    global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.MatrixTrimmer[] GetPrescribedMatrixTrimmers(string fittingSessionId, string[] queries);

    global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.Trimmer[] GetPrescribedTrimmers(string fittingSessionId, string[] queries);

    global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.Trimmer[] GetTrimmers(string fittingSessionId, string[] queries);

    global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.TrimmerMetaData[] GetTrimmerMetaData(string fittingSessionId, string[] queries);

    global::Galmeria.Phoenix.Sideable<global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.MatrixTrimmer[]> GetIncompatibleMatrixTrimmers(string fittingSessionId);

    global::Galmeria.Phoenix.Sideable<global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.Trimmer[]> GetIncompatibleTrimmers(string fittingSessionId);
}
