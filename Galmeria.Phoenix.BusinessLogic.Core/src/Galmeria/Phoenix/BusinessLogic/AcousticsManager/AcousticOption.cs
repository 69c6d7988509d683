/*
 * Declares no members; acoustics calls pass it singly and in arrays.
 */
namespace Galmeria.Phoenix.BusinessLogic.AcousticsManager;

public class AcousticOption
{
}
