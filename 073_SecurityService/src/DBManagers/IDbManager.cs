/*
 * Contract for the database back ends: ACL checks, grants, revokes, assignments and list queries,
 * plus session validation, slave-mode checking and trustee lookup. DbManagerHelper hands out an
 * instance through this interface; FirebirdManager and OracleManager override only the set-rights
 * and object-list revoke members of DbManager.
 */
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer;
using SecurityService.Contract;

namespace SecurityService.DBManagers
{
  public interface IDbManager
  {
    bool DoCheckAccessRights(string objectGUID, string trusteeGUID, int accessRights);

    bool DoCheckAccessRights(string objectGUID, List<string> trusteeList, int accessRights);

    /// <summary>
    /// Besides the bool result, per-object outcomes come back through checkResult.
    /// </summary>
    bool DoCheckAccessRightsList(IDSLoginResult userInfo, _StringList objectGUIDs, _StringList trusteeGUIDs, int accessRights,
      out _SS_ACLCheckRightsResultList checkResult);

    void DoGrantAccessTo(_StringList objects, string objectType, TACLTrusteeType trusteeType, string groupGuid, int accessRights);

    void DoGrantAccessTo(_SS_ACLObjectList objectGUIDs, string objectType, TACLTrusteeType trusteeType, string trusteeGUID,
      int accessRights);

    void DoSetAccessRights(_SS_ACLRightList rights, _SS_ACLObjectList objects);

    void DoSetAccessRightsList(_SS_ACLObjectRightList objectRights);

    /// <summary>
    /// Revocation is overloaded for plain GUID strings, object-right pairs and ACL object lists.
    /// </summary>
    void DoRevokeAccess(_StringList guidList);

    void DoRevokeAccess(_SS_ACLObjectRightList objectRights);

    void DoRevokeAccess(_SS_ACLObjectList objectGUIDs);

    void DoRevokeAccessFrom(_StringList objectGUIDs, TACLTrusteeType trusteeType, string trusteeGUID, int accessRights);

    QueryAccessListResponseBody DoQueryAccessList(QueryAccessListRequestBody queryAccessListRequestBody);

    SS_ACLEntries DoGetAccessList(string objectGUID);

    void DoAssignAccessRights(string parentGUID, _SS_ACLObjectList objects, TACLAssignMode assignMode);

    IDSLoginResult ValidateSessionId(string sessionId);

    void CheckIsRunningInSlaveMode();

    List<string> GetTrusteeList(IDSUser user);
  }
}
