/// <summary>
/// An empty class declared outside any namespace.
/// </summary>
public class InstrumentPrograms
{
}
