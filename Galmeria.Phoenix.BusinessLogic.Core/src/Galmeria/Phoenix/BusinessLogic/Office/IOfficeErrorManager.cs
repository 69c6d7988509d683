/*
 * Declares Retry and Cancel, both keyed by a connection and a retry id.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public interface IOfficeErrorManager
{
    void Cancel(OfficeConnectionKey connectionKey, string retryId);

    void Retry(OfficeConnectionKey connectionKey, string retryId);
}
