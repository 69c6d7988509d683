namespace Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;

/// <summary>
/// Declares no members and no equality override, so families compare by reference only.
/// </summary>
public class ProductFamily
{
}
