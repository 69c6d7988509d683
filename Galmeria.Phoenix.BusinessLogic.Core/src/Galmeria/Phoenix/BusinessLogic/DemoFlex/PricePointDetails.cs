/*
 * Declares no members; returned in arrays and passed to RetrieveUpdatePackageData.
 */
namespace Galmeria.Phoenix.BusinessLogic.DemoFlex;

public class PricePointDetails
{
}
