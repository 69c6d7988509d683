/// <summary>
/// An empty class declared in the global namespace.
/// </summary>
public class ReprescriptionCause
{
}
