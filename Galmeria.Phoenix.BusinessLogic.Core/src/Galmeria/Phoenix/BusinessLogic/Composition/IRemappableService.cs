namespace Galmeria.Phoenix.BusinessLogic.Composition;

/// <summary>
/// Marks a queue wrapper that serves its service under more than one interface.
/// </summary>
public interface IRemappableService
{
}
