/*
 * Closes IConnectManagerBase over string contexts and UnitType results, adding nothing.
 */
namespace Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

public interface IConnectManager : IConnectManagerBase<string, UnitType>
{
}
