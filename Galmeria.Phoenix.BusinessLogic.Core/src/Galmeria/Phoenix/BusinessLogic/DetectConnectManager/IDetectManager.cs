/*
 * Closes IDetectManagerBase over string contexts and UnitType results, adding nothing.
 */
namespace Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

public interface IDetectManager : IDetectManagerBase<string, UnitType>
{
}
