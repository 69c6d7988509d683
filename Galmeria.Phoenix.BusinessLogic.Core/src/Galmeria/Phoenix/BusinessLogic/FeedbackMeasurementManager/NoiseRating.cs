namespace Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager;

/// <summary>
/// This class has no members; GetNoiseLevelConfiguration takes one together with the session id.
/// </summary>
public class NoiseRating
{
}
