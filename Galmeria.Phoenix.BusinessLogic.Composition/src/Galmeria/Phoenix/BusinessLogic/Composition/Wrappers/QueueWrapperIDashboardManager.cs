/*
 * Wraps an IDashboardManager implementation so that each member call goes through the base
 * wrapper, together with the action queue and logging given at construction. The two members that
 * return a value use ExecuteQuerySkipQueue and hand back its result. The two void members use
 * ExecuteCommandNoWait, keyed by a context built from the serialized office client id. Each lambda
 * captures the caller's arguments and forwards them unchanged, and the string passed alongside it
 * is the member's name.
 */
using System;

using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.CloudServices;
using Galmeria.Phoenix.BusinessLogic.DashboardManager;
using Galmeria.Phoenix.BusinessLogic.DashboardManager.CloudModels;
using Galmeria.Phoenix.BusinessLogic.DashboardManager.Models;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIDashboardManager : BaseBusinessLogicQueueWrapper<IDashboardManager>, IDashboardManager
    {
        /// <summary>
        /// The interface's full name and "FS" are fixed strings handed to the base along with the
        /// injected implementation, queue and logging.
        /// </summary>
        public QueueWrapperIDashboardManager(
            IDashboardManager implementation
            , IActionQueue actionQueue
            , ILogging<IDashboardManager> logging) : base(
                implementation
                , "Galmeria.Phoenix.BusinessLogic.DashboardManager.IDashboardManager"
                , "FS"
                , actionQueue
                , logging)
        {
        }

        public Uri GetDashboardUrl(string officeClientIdSerialized, string hcpToken)
        {
            return
                ExecuteQuerySkipQueue
                (
                    implementation => implementation.GetDashboardUrl(officeClientIdSerialized, hcpToken)
                    , "GetDashboardUrl"
                );
        }

        public void GetRelationshipStatus(string officeClientIdSerialized, string jsonWebToken)
        {
            // The context comes from officeClientIdSerialized alone, while jsonWebToken is only
            // forwarded. Because the member is void, the caller gets no result back here.
            ExecuteCommandNoWait(GetContext(officeClientIdSerialized),
                implementation => implementation.GetRelationshipStatus(officeClientIdSerialized, jsonWebToken),
                "GetRelationshipStatus");
        }

        public void InviteUser(string officeClientIdSerialized, string jsonWebToken, PhoneNumber phoneNumber,
                               string oemName)
        {
            // This uses the same context key as GetRelationshipStatus, so both commands share the
            // context built from the same office client id.
            ExecuteCommandNoWait(GetContext(officeClientIdSerialized),
                implementation =>
                    implementation.InviteUser(officeClientIdSerialized, jsonWebToken, phoneNumber, oemName),
                "InviteUser");
        }

        /// <summary>
        /// Gets the invitation Status for specified user.
        /// </summary>
        /// <param name="hcpId">The healthcare professional Id, who initiated the invitation.</param>
        /// <param name="patientId">The patient Id, who is invited.</param>
        /// <returns>
        /// The result of the invitation status call.
        /// </returns>
        public CloudApiCallResult<GetInvitationStatusResult> GetInvitationStatus(string hcpId, int patientId)
        {
            return ExecuteQuerySkipQueue(
                implementation => implementation.GetInvitationStatus(hcpId, patientId), "GetInvitationStatus");
        }
    }
}
