/*
 * Dashboard calls: they build the dashboard Uri from a serialized office client id and hcpToken,
 * invite a user by PhoneNumber, and read the invitation status wrapped in CloudApiCallResult.
 */
using System;
using Galmeria.Phoenix.BusinessLogic.CloudServices;
using Galmeria.Phoenix.BusinessLogic.DashboardManager.CloudModels;
using Galmeria.Phoenix.BusinessLogic.DashboardManager.Models;

namespace Galmeria.Phoenix.BusinessLogic.DashboardManager;

public interface IDashboardManager
{
    Uri GetDashboardUrl(string officeClientIdSerialized, string hcpToken);

    void GetRelationshipStatus(string officeClientIdSerialized, string jsonWebToken);

    void InviteUser(string officeClientIdSerialized, string jsonWebToken, PhoneNumber phoneNumber, string oemName);

    CloudApiCallResult<GetInvitationStatusResult> GetInvitationStatus(string hcpId, int patientId);
}
