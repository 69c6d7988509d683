/*
 * Declares no members, so its instances hold no data of their own.
 */
namespace Galmeria.Phoenix.BusinessLogic.CoreDump;

public class CoreDumpData
{
}
