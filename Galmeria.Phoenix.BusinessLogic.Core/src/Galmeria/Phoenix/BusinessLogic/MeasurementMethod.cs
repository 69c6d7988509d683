namespace Galmeria.Phoenix.BusinessLogic;

/// <summary>
/// Declares no members and no equality override, so methods compare by reference only.
/// </summary>
public class MeasurementMethod
{
}
