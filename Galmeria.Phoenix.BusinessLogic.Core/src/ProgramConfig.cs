/// <summary>
/// An empty class in the global namespace.
/// </summary>
public class ProgramConfig
{
}
