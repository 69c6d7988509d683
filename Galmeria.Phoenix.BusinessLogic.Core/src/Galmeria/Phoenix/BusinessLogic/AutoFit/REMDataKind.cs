/*
 * Enum with no named values; RemDataChanged takes it as kind.
 */
namespace Galmeria.Phoenix.BusinessLogic.AutoFit;

public enum REMDataKind
{
}
