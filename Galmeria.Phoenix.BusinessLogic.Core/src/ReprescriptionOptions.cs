/// <summary>
/// An empty global-namespace class with no members.
/// </summary>
public class ReprescriptionOptions
{
}
