/*
 * Declares AutoFitPrintCurve as an empty public class that has no fields, properties or methods.
 */
namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.AutoFit;

public class AutoFitPrintCurve
{
}
