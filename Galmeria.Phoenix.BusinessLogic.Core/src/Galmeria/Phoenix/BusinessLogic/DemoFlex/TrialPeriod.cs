/*
 * Value type with no members; returned wrapped in Nullable by GetTrialPeriod.
 */
namespace Galmeria.Phoenix.BusinessLogic.DemoFlex;

public struct TrialPeriod
{
}
