/*
 * Closes IAcousticsManagerBase over string session keys, adding no members.
 */
namespace Galmeria.Phoenix.BusinessLogic.AcousticsManager;

public interface IAcousticsManager : IAcousticsManagerBase<string>
{
}
