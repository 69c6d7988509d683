/*
 * Declares no members; GetTaggedAcousticOptions takes it to pick options.
 */
namespace Galmeria.Phoenix.BusinessLogic.AcousticsManager;

public class AcousticOptionTag
{
}
