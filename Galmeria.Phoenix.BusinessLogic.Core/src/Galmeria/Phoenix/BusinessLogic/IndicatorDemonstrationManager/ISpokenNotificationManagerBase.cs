using System.Collections.Generic;
using System.Threading;

namespace Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager;

/// <summary>
/// Spoken notification API with the session type and the result type of its commands left open:
/// the service returns a Task, its queue wrapper returns UnitType.
/// </summary>
public interface ISpokenNotificationManagerBase<TSession, TResult>
{
    bool IsSpokenNotificationAvailable(TSession sessionId, StrictSide side);

    bool IsSpokenNotificationUtlAvailable(TSession sessionId, StrictSide side, string indicatorId);

    bool IsSpokenNotificationUtlAvailable(TSession sessionId, StrictSide side);

    IEnumerable<string> GetSupportedLanguages();

    IEnumerable<string> GetSupportedOffsetLevels(StrictSide side);

    string GetSelectedLanguage(TSession sessionId, StrictSide side);

    string GetSelectedOffsetLevel(TSession sessionId, StrictSide side);

    NotificationType GetNotificationType(TSession sessionId, StrictSide side);

    TResult SetLanguage(TSession sessionId, StrictSide side, string selectedLanguage);

    TResult SetNotificationType(TSession sessionId, StrictSide side, NotificationType notificationType, bool isSideCouplingOn);

    TResult SetOffsetLevel(TSession sessionId, StrictSide side, string offsetLevel, bool isSideCouplingOn);

    TResult SetupSpokenNotificationsData(TSession sessionId, StrictSide side);

    TResult StartSpokenDemo(TSession sessionId, StrictSide side, string notificationName, CancellationToken cancellationToken);
}
