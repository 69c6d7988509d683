/*
 * Declares ExitInSituModeReason as an enum with no named members, so its only value is the zero
 * default.
 */
namespace Galmeria.Phoenix.BusinessLogic.InSituAudiometryManager;

public enum ExitInSituModeReason
{
}
