/*
 * Declares an empty class; GetResponse returns an array of it.
 */
namespace Galmeria.Phoenix.BusinessLogic.ResponseManager;

public class ResponseCurve
{
}
