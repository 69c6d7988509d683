/*
 * Defines connection management in which Connect turns OfficeConnectionParameters into an
 * OfficeConnectionKey. Every other member except GetOfficeSummary takes that key to query
 * capabilities, modules and server details, reply to disconnect or patient-switch requests, abort
 * operations, or disconnect.
 */
namespace Galmeria.Phoenix.BusinessLogic.Office;

public interface IOfficeSystemManager
{
    void AbortAllOperations(OfficeConnectionKey connection);

    void Disconnect(OfficeConnectionKey connection);

    void NoahDisconnectRequestReply(OfficeConnectionKey connection, bool acceptToDisconnect);

    void NoahSwitchPatientRequestReply(OfficeConnectionKey connection, bool acceptToSwitchPatient);

    OfficeCapabilities GetOfficeCapabilities(OfficeConnectionKey connection);

    OfficeConnectionKey Connect(OfficeConnectionParameters connectionParameters);

    OfficeModuleDescriptor[] GetModuleList(OfficeConnectionKey connectionKey, OfficeModuleType moduleType);

    OfficeServerMachineSummary GetOfficeServerMachineSummary(OfficeConnectionKey connectionKey);

    OfficeSummary GetOfficeSummary();
}
