/*
 * Declares no members; AutoFitRationaleChanged passes it with ignoresBcExclusion.
 */
namespace Galmeria.Phoenix.BusinessLogic.AutoFit;

public class AutoFitRationale
{
}
