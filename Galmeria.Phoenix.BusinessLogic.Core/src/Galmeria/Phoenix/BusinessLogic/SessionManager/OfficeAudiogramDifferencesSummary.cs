/*
 * Declares an empty class with no members of its own.
 */
namespace Galmeria.Phoenix.BusinessLogic.SessionManager;

public class OfficeAudiogramDifferencesSummary
{
}
