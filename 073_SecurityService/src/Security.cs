/*
 * Exposes the access-control web service: Security implements both the service contract and
 * IDbManager. Each Do… method, and each helper such as ValidateSessionId, fetches a manager from
 * DbManagerHelper and forwards its arguments unchanged. The contract operations validate the
 * request's session, call those forwarding methods and wrap the result in a response object.
 * Operations that change ACL data (assign, grant, revoke, set) call CheckIsRunningInSlaveMode
 * first, before session validation, while the check, get and query operations skip it.
 * Session-rights checks build a trustee list from the inspected session's user before checking
 * rights.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using SecurityService.Contract;
using SecurityService.Data;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Behaviors;
using Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior;
using SecurityService.DBManagers;

namespace SecurityService
{
    /// <summary>
    /// IncludeExceptionDetailInFaults sends exception details back to callers in faults, and the
    /// Required compatibility mode means WCF refuses to open the service unless ASP.NET
    /// compatibility is enabled in hosting.
    /// </summary>
    [CynovioFormatterBehavior(false)]
    [CynovioFaultFormatterInspectorAttribute(false)]
    [ServiceErrorBehaviorAttribute(typeof(SecurityServiceErrorHandler))]
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    public class Security: IDbManager, ISecurityService
    {
        /// <summary>
        /// A manager is fetched on every call instead of being held in a field, so the class keeps
        /// no per-request state of its own.
        /// </summary>
        public bool DoCheckAccessRights(string objectGUID, string trusteeGUID, Int32 accessRights)
        {
            var dbManager = DbManagerHelper.GetManager();
            return dbManager.DoCheckAccessRights(objectGUID, trusteeGUID, accessRights);
        }

        /// <summary>
        /// This overload checks one object against several trustee GUIDs; CheckSessionRights calls
        /// it with the trustee list it assembles.
        /// </summary>
        public bool DoCheckAccessRights(string objectGUID, List<string> trusteeList, Int32 accessRights)
        {
            var dbManager = DbManagerHelper.GetManager();
            return dbManager.DoCheckAccessRights(objectGUID, trusteeList, accessRights);
        }

        /// <summary>
        /// Returns the overall allowed flag and fills checkResult through the out parameter; both
        /// contract operations that call it put both values into their responses.
        /// </summary>
        public bool DoCheckAccessRightsList(IDSLoginResult userInfo, _StringList objectGUIDs, _StringList trusteeGUIDs, Int32 accessRights, out SecurityService.Contract._SS_ACLCheckRightsResultList checkResult)
        {
            var dbManager = DbManagerHelper.GetManager();
            return dbManager.DoCheckAccessRightsList(userInfo, objectGUIDs, trusteeGUIDs, accessRights, out checkResult);
        }

        /// <summary>
        /// Overload resolution picks between this method and the _SS_ACLObjectList overload by the
        /// compile-time type of the objects argument, and both forward to the manager method of the
        /// same name.
        /// </summary>
        public void DoGrantAccessTo(_StringList objects, string objectType, TACLTrusteeType trusteeType, string groupGuid, Int32 accessRights)
        {
            var dbManager = DbManagerHelper.GetManager();
            dbManager.DoGrantAccessTo(objects, objectType, trusteeType, groupGuid, accessRights);
        }

        public void DoGrantAccessTo(_SS_ACLObjectList objectGUIDs, string objectType, TACLTrusteeType trusteeType, string trusteeGUID, Int32 accessRights)
        {
            var dbManager = DbManagerHelper.GetManager();
            dbManager.DoGrantAccessTo(objectGUIDs, objectType, trusteeType, trusteeGUID, accessRights);
        }

        public void DoSetAccessRights(_SS_ACLRightList rights, _SS_ACLObjectList objects)
        {
            var dbManager = DbManagerHelper.GetManager();
            dbManager.DoSetAccessRights(rights, objects);
        }

        public void DoSetAccessRightsList(_SS_ACLObjectRightList objectRights)
        {
            var dbManager = DbManagerHelper.GetManager();
            dbManager.DoSetAccessRightsList(objectRights);
        }

        /// <summary>
        /// The three DoRevokeAccess overloads differ only in collection type, and RevokeAccess
        /// reaches one of them according to the type of request.Objects.
        /// </summary>
        public void DoRevokeAccess(_StringList guidList)
        {
            var dbManager = DbManagerHelper.GetManager();
            dbManager.DoRevokeAccess(guidList);
        }

        public void DoRevokeAccess(_SS_ACLObjectRightList objectRights)
        {
            var dbManager = DbManagerHelper.GetManager();
            dbManager.DoRevokeAccess(objectRights);
        }

        public void DoRevokeAccess(_SS_ACLObjectList objectGUIDs)
        {
            var dbManager = DbManagerHelper.GetManager();
            dbManager.DoRevokeAccess(objectGUIDs);
        }

        public void DoRevokeAccessFrom(_StringList objectGUIDs, TACLTrusteeType trusteeType, string trusteeGUID, Int32 accessRights)
        {
            var dbManager = DbManagerHelper.GetManager();
            dbManager.DoRevokeAccessFrom(objectGUIDs, trusteeType, trusteeGUID, accessRights);
        }

        public QueryAccessListResponseBody DoQueryAccessList(QueryAccessListRequestBody queryAccessListRequestBody)
        {
            var dbManager = DbManagerHelper.GetManager();
            return dbManager.DoQueryAccessList(queryAccessListRequestBody);
        }

        public SecurityService.Contract.SS_ACLEntries DoGetAccessList(string objectGUID)
        {
            var dbManager = DbManagerHelper.GetManager();
            return dbManager.DoGetAccessList(objectGUID);
        }

        public void DoAssignAccessRights(string parentGUID, _SS_ACLObjectList objects, TACLAssignMode assignMode)
        {
            var dbManager = DbManagerHelper.GetManager();
            dbManager.DoAssignAccessRights(parentGUID, objects, assignMode);
        }

        /// <summary>
        /// Returns the login result for the session, although several operations below ignore the
        /// returned value.
        /// </summary>
        public IDSLoginResult ValidateSessionId(string sessionId)
        {
            var dbManager = DbManagerHelper.GetManager();
            return dbManager.ValidateSessionId(sessionId);
        }

        /// <summary>
        /// Every modifying operation calls this first, ahead of session validation.
        /// </summary>
        public void CheckIsRunningInSlaveMode()
        {
            var dbManager = DbManagerHelper.GetManager();
            dbManager.CheckIsRunningInSlaveMode();
        }

        /// <summary>
        /// Supplies the extra trustee GUIDs for a user, which the session-rights operations append
        /// after their fixed entries.
        /// </summary>
        public List<string> GetTrusteeList(IDSUser user)
        {
            var dbManager = DbManagerHelper.GetManager();
            return dbManager.GetTrusteeList(user);
        } 

        /// <summary>
        /// A null initializer stops Entity Framework from creating, checking or migrating the
        /// schema for DataContext, so the ACLDATA table has to exist already.
        /// </summary>
        public Security()
            : base()
        {
            System.Data.Entity.Database.SetInitializer<SecurityService.Data.DataContext>(null);
        }

        #region ISecurityService Members

        public AssignAccessRightsResponse AssignAccessRights(AssignAccessRightsRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            DoAssignAccessRights(request.ParentGUID, request.Objects, request.AssignMode);
            return new AssignAccessRightsResponse();
        }

        public CheckAccessRightsResponse CheckAccessRights(CheckAccessRightsRequest request)
        {
            ValidateSessionId(request.SessionID);
            // Only the caller's session is validated here, and rights are checked for the single
            // TrusteeGUID given in the request, not for the session's user.
            return new CheckAccessRightsResponse(DoCheckAccessRights(request.ObjectGUID, request.TrusteeGUID, request.AccessRights));
        }

        public CheckAccessRightsListResponse CheckAccessRightsList(CheckAccessRightsListRequest request)
        {
            // Unlike most operations, this one keeps the caller's login result and passes it on as
            // userInfo.
            var userInfo = ValidateSessionId(request.SessionID);
            SecurityService.Contract._SS_ACLCheckRightsResultList checkResult;
            var checkAllowed = DoCheckAccessRightsList(userInfo, request.ObjectGUIDs, request.TrusteeGUIDs, request.AccessRights, out checkResult);
            return new CheckAccessRightsListResponse(checkResult, checkAllowed);
        }

        public CheckSessionRightsResponse CheckSessionRights(CheckSessionRightsRequest request)
        {
            // Two sessions are involved: SessionID is the caller's session, and SessionGUID is the
            // session whose rights are checked; only the second one's user supplies the trustees.
            ValidateSessionId(request.SessionID);
            IDSLoginResult sessionInfo = ValidateSessionId(request.SessionGUID);

            // The trustees are the fixed GUID that is also used as the public-grant trustee, then
            // the user id, the account id and whatever GetTrusteeList returns. For example, if
            // GetTrusteeList returns two entries, the check runs against five trustees. Order and
            // any duplicates are passed through as they are.
            List<string> trusteeList = new List<string>
            {
                "044927FF-D489-11E1-A429-385E32E0CE67",
                sessionInfo.User.UserId,
                sessionInfo.User.AccountId
            };
            trusteeList.AddRange(GetTrusteeList(sessionInfo.User));

            return new CheckSessionRightsResponse(
                DoCheckAccessRights(request.ObjectGUID, trusteeList, request.AccessRights));
        }

        public CheckSessionRightsListResponse CheckSessionRightsList(CheckSessionRightsListRequest request)
        {
            ValidateSessionId(request.SessionID);
            // The inspected session comes from the request body here, and its login result, not
            // the caller's, is what gets passed as userInfo below.
            IDSLoginResult sessionInfo = ValidateSessionId(request.Body.SessionGUID);

            // Holds the same trustee set as CheckSessionRights, built as a _StringList because
            // DoCheckAccessRightsList takes trustee GUIDs in that type.
            _StringList trusteeList = new _StringList
            {
                "044927FF-D489-11E1-A429-385E32E0CE67",
                sessionInfo.User.UserId,
                sessionInfo.User.AccountId
            };
            trusteeList.AddRange(GetTrusteeList(sessionInfo.User));

            SecurityService.Contract._SS_ACLCheckRightsResultList checkResult;
            var checkAllowed = DoCheckAccessRightsList(sessionInfo, request.Body.ObjectGUIDs, trusteeList,
                request.Body.AccessRights, out checkResult);
            return new CheckSessionRightsListResponse(new CheckSessionRightsListResponseBody(checkResult, checkAllowed));
        }

        public GetAccessListResponse GetAccessList(GetAccessListRequest request)
        {
            ValidateSessionId(request.SessionID);
            // Looks up entries for a single object GUID and returns the manager's result wrapped
            // as it is.
            var result = DoGetAccessList(request.ObjectGUID);
            return new GetAccessListResponse(result);
        }

        public GrantAccessToGroupResponse GrantAccessToGroup(GrantAccessToGroupRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            // The operation fixes the trustee type, so the caller supplies only the group GUID.
            DoGrantAccessTo(request.Objects, request.ObjectType, TACLTrusteeType.ttGroup, request.GroupGUID, request.AccessRights);
            return new GrantAccessToGroupResponse();
        }

        public GrantAccessToOrganizationResponse GrantAccessToOrganization(GrantAccessToOrganizationRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            DoGrantAccessTo(request.Objects, request.ObjectType, TACLTrusteeType.ttOrganization, request.OrganisationGUID, request.AccessRights);
            return new GrantAccessToOrganizationResponse();
        }

        public GrantAccessToPublicResponse GrantAccessToPublic(GrantAccessToPublicRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            // Public grants use the fixed GUID as their trustee, the same GUID placed first in
            // every session trustee list built above.
            DoGrantAccessTo(request.Objects, request.ObjectType, TACLTrusteeType.ttPublic, "044927FF-D489-11E1-A429-385E32E0CE67", request.AccessRights);
            return new GrantAccessToPublicResponse();
        }

        public GrantAccessToUserResponse GrantAccessToUser(GrantAccessToUserRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);

            // Only this grant operation rejects a null or empty object list, and it does so after
            // the slave-mode and session checks have already run.
            if (request.Objects == null || request.Objects.Count == 0)
                throw new Exception("Objects cannot be null or empty");

            DoGrantAccessTo(request.Objects, request.ObjectType, TACLTrusteeType.ttUser, request.UserGUID, request.AccessRights);
            return new GrantAccessToUserResponse();
        }

        public QueryAccessListResponse QueryAccessList(QueryAccessListRequest request)
        {
            ValidateSessionId(request.SessionID);
            // Forwards the whole request body as it is and wraps the manager's result.
            var result = DoQueryAccessList(request.Body);
            return new QueryAccessListResponse(result);
        }


        public RevokeAccessResponse RevokeAccess(RevokeAccessRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            // Revokes by object only, with no trustee or rights argument.
            DoRevokeAccess(request.Objects);
            return new RevokeAccessResponse();
        }

        public RevokeAccessFromGroupResponse RevokeAccessFromGroup(RevokeAccessFromGroupRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            DoRevokeAccessFrom(request.Objects, TACLTrusteeType.ttGroup, request.GroupGUID, request.AccessRights);
            return new RevokeAccessFromGroupResponse();
        }

        public RevokeAccessFromOrganizationResponse RevokeAccessFromOrganization(RevokeAccessFromOrganizationRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            DoRevokeAccessFrom(request.Objects, TACLTrusteeType.ttOrganization, request.OrganisationGUID, request.AccessRights);
            return new RevokeAccessFromOrganizationResponse();
        }

        public RevokeAccessFromPublicResponse RevokeAccessFromPublic(RevokeAccessFromPublicRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            // Revoking public access targets the same fixed trustee GUID that public grants use.
            DoRevokeAccessFrom(request.Objects, TACLTrusteeType.ttPublic, "044927FF-D489-11E1-A429-385E32E0CE67", request.AccessRights);
            return new RevokeAccessFromPublicResponse();
        }

        public RevokeAccessFromUserResponse RevokeAccessFromUser(RevokeAccessFromUserRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            // Unlike GrantAccessToUser, this operation makes no empty-list check before
            // forwarding.
            DoRevokeAccessFrom(request.Objects, TACLTrusteeType.ttUser, request.UserGUID, request.AccessRights);
            return new RevokeAccessFromUserResponse();
        }

        public SetAccessRightsResponse SetAccessRights(SetAccessRightsRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            // Rights and objects arrive as separate lists, and how they are paired is left to the
            // manager.
            DoSetAccessRights(request.Rights, request.Objects);
            return new SetAccessRightsResponse();
        }

        public SetAccessRightsListResponse SetAccessRightsList(SetAccessRightsListRequest request)
        {
            CheckIsRunningInSlaveMode();
            ValidateSessionId(request.SessionID);
            // Takes per-object rights as one list, which is the same type that one DoRevokeAccess
            // overload accepts.
            DoSetAccessRightsList(request.ObjectRights);
            return new SetAccessRightsListResponse();
        }

        #endregion

    }
}
