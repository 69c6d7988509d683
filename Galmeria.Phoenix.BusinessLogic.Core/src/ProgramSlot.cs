/// <summary>
/// An empty class in the global namespace; ITinnitusManager takes it as a program.
/// </summary>
public class ProgramSlot
{
}
