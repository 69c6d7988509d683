/*
 * Declares an empty class that carries fitting default preferences through IPreferenceManager.
 */
namespace Galmeria.Phoenix.BusinessLogic.PreferenceManager;

public class PreferenceData
{
}
