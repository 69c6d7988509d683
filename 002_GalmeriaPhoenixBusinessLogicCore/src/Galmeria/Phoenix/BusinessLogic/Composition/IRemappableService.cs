namespace Galmeria.Phoenix.BusinessLogic.Composition;

/// <summary>
/// Marks a queue wrapper that exposes its service under another interface than the one it wraps.
/// </summary>
public interface IRemappableService
{
}
