/*
 * Declares an empty class returned per side by GetFittedOSPL90.
 */
namespace Galmeria.Phoenix.BusinessLogic.ResponseManager;

public class FittedOSPL90
{
}
