/// <summary>
/// An empty class with no members, outside any namespace.
/// </summary>
public class SlotConfiguration
{
}
