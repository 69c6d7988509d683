/*
 * Declares an empty class; arrays of it accompany client summary requests.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public class OfficeClientDataSortCriteria
{
}
