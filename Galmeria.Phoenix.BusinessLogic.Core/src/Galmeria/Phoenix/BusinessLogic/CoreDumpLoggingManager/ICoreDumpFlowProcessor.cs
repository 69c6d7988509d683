/*
 * WCF service contract with one operation that starts the core dump flow for a fitting session.
 */
using System.ServiceModel;

namespace Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager;

[ServiceContract]
public interface ICoreDumpFlowProcessor
{
    [OperationContract]
    void StartCoreDumpFlow(string fittingSessionId);
}
