/*
 * Declares an empty class; GetMemoryData returns arrays of it per side.
 */
namespace Galmeria.Phoenix.BusinessLogic.MemoryDataManager;

public class MemorySession
{
}
