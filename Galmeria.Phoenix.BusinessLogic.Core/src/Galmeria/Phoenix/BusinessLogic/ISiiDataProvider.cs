/*
 * Interface with one method that returns SiiMeasurement arrays for a fitting session. The auto-fit
 * and device interfaces declare the same signature without inheriting this interface.
 */
namespace Galmeria.Phoenix.BusinessLogic;

public interface ISiiDataProvider
{
    SiiMeasurement[] GetSiiMeasurements(string fittingSessionId);
}
