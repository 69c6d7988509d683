namespace Galmeria.Phoenix.BusinessLogic.TrimmerManager;

/// <summary>
/// An empty class that ITrimmerManager reads and lists in arrays.
/// </summary>
public class MatrixTrimmer
{
}
