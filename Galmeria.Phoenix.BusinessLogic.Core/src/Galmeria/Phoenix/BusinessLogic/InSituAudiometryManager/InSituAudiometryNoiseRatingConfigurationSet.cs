/*
 * Declares InSituAudiometryNoiseRatingConfigurationSet as a public class with no members.
 */
namespace Galmeria.Phoenix.BusinessLogic.InSituAudiometryManager;

public class InSituAudiometryNoiseRatingConfigurationSet
{
}
