/// <summary>
/// An empty class in the global namespace, without members.
/// </summary>
public class SlotDescription
{
}
