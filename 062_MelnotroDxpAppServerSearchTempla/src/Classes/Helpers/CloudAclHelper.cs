/*
 * Stores search-template ACL entries on a remote security service, while the permission check
 * still reads the local ACL table. The constructor reads the system account credentials from app
 * settings and builds one service client that every call on the instance reuses. Before each
 * remote call, GetSessionId logs in through the identity service for a fresh session, so every
 * operation also costs one login. Private helpers turn ACLDATA rows into the service's object and
 * right lists, and every object gets the type "SearchTemplate". Trustee types are cast between the
 * stored int and TACLTrusteeType in both directions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Melnotro.DxpAppServer.SearchTemplatesService.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.SecurityServiceProxy;
using System.ServiceModel;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes.Helpers
{
    public class CloudACLHelper : CommonAclHelper
    {
        private SecurityServicePortClient secServiceClient;
        /// <summary>
        /// Wraps only the entry's object guid; the trustee and the rights go into the separate
        /// rights list.
        /// </summary>
        private _SS_ACLObjectList ObjectListFromACL(ACLDATA acl)
        {
            _SS_ACLObjectList objs = new _SS_ACLObjectList();
            objs.Add(new SS_ACLObject
            {
                ObjectGUID = acl.OBJECTGUID, ObjectType = "SearchTemplate"
            });

            return objs;
        }
        /// <summary>
        /// Adds one object per input entry in input order and keeps duplicates; an empty list gives
        /// an empty result.
        /// </summary>
        private _SS_ACLObjectList ObjectListFromACLs(List<ACLDATA> acls)
        {
            _SS_ACLObjectList objs = new _SS_ACLObjectList();
            foreach(ACLDATA acl in acls)
            {
                objs.Add(new SS_ACLObject
                {
                    ObjectGUID = acl.OBJECTGUID, ObjectType = "SearchTemplate"
                });
            }
            return objs;
        }
        /// <summary>
        /// The stored int is cast straight to the enum, so stored numbers must match the enum's
        /// values.
        /// </summary>
        private _SS_ACLRightList RightListFromACL(ACLDATA acl)
        {
            _SS_ACLRightList rights = new _SS_ACLRightList();
            rights.Add(new SS_ACLRight
            {
                AccessRights = acl.ACCESSRIGHTS, TrusteeGUID = acl.TRUSTEEGUID, TrusteeType = (TACLTrusteeType)acl.TRUSTEETYPE
            });
            return rights;
        }
        /// <summary>
        /// Builds its list in the same order as ObjectListFromACLs, so the two lists built from one
        /// input line up entry for entry.
        /// </summary>
        private _SS_ACLRightList RightListFromACLs(List<ACLDATA> acls)
        {
            _SS_ACLRightList rights = new _SS_ACLRightList();
            foreach(ACLDATA acl in acls)
            {
                rights.Add(new SS_ACLRight
                {
                    AccessRights = acl.ACCESSRIGHTS, TrusteeGUID = acl.TRUSTEEGUID, TrusteeType = (TACLTrusteeType) acl.TRUSTEETYPE
                });
            }
            return rights;
        }

        /// <summary>
        /// Set from app settings in the constructor; Get returns null when a key is absent.
        /// </summary>
        private string sysUser = string.Empty;
        private string sysPass = string.Empty;

        /// <summary>
        /// Session ids are not cached; each call logs in again with the stored system account.
        /// </summary>
        private string GetSessionId()
        {
            var identityClient = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
            var loginRes = identityClient.Login(sysUser, sysPass, false);
            return loginRes.SessionId;
        }
        

        public CloudACLHelper()
        {
            sysUser = ConfigurationManager.AppSettings.Get("SysUser");
            sysPass = ConfigurationManager.AppSettings.Get("SysPass");
            var securityServiceUrl = new EndpointAddress(AppsServerConfigWrapper.Instance.SecurityServiceUrl);
            // Allows responses up to 1073741824 bytes (2^30, 1 GiB), 20-minute open, send and
            // receive timeouts, and a 5-minute close timeout.
            var securityBind = new BasicHttpBinding
            {
                MaxReceivedMessageSize = 1073741824,
                OpenTimeout = TimeSpan.FromMinutes(20),
                SendTimeout = TimeSpan.FromMinutes(20),
                ReceiveTimeout = TimeSpan.FromMinutes(20),
                CloseTimeout = TimeSpan.FromMinutes(5)
            };
            secServiceClient = new SecurityServicePortClient(securityBind, securityServiceUrl);
        }

        /// <summary>
        /// Checks only the local ACL table, not the remote service that the other methods here
        /// write to. The rule matches the base method: the matching values taken together must
        /// contain all bits of minLevel.
        /// </summary>
        public override bool HasPermission(int minLevel, String objectGuid, IDSUser user)
        {
            using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // This class does not override GetTrusteeList, so the list is the user id, the
                // account id and the public trustee guid.
                List<string> trustees = GetTrusteeList(user);
                // ToList runs the filter in the database and the OR happens in memory: rows
                // holding 1 and 4 give 5, so minLevel 5 passes and 2 fails. With no rows the
                // result stays null and the check fails, even for minLevel 0.
                var accessRights = dataContext.ACL
                    .Where(acl => acl.OBJECTGUID == objectGuid && trustees.Contains(acl.TRUSTEEGUID))
                    .Select(acl => (int?)acl.ACCESSRIGHTS)
                    .ToList()
                    .Aggregate((int?)null, (acc, r) => r == null ? acc : (acc ?? 0) | r.Value);
                if (accessRights != null && (((int)accessRights & minLevel) == minLevel))
                {
                    return true;
                }
            }
            return false;
        }

        public override List<ACLDATA> GetAcls(string templateGuid)
        {
            List<ACLDATA> aclDataList = new List<ACLDATA>();
            
            // Each record returned for the template becomes one ACLDATA, with the enum trustee
            // type cast back to int.
            var accessList = secServiceClient.GetAccessList(GetSessionId(), templateGuid);
            foreach (var aclLine in accessList.Records)
            {
                aclDataList.Add(new ACLDATA {
                    ACCESSRIGHTS = aclLine.AccessRights,
                    OBJECTGUID = aclLine.ObjectGUID,
                    OBJECTTYPE = aclLine.ObjectType,
                    TRUSTEEGUID = aclLine.TrusteeGUID,
                    TRUSTEETYPE = (int) aclLine.TrusteeType
                });
            }
            return aclDataList;
        }

        public override void AddAcl(ACLDATA acl)
        {
            // Sends exactly one grant call chosen by trustee type; a public grant takes no trustee
            // guid, and a value matching no case sends nothing.
            switch ((TACLTrusteeType) acl.TRUSTEETYPE)
            {
                case TACLTrusteeType.ttGroup:
                    secServiceClient.GrantAccessToGroup(GetSessionId(), new _StringList { acl.OBJECTGUID }, "SearchTemplate", acl.TRUSTEEGUID, acl.ACCESSRIGHTS);
                    break;
                case TACLTrusteeType.ttOrganization:
                    secServiceClient.GrantAccessToOrganization(GetSessionId(), new _StringList {acl.OBJECTGUID}, "SearchTemplate", acl.TRUSTEEGUID, acl.ACCESSRIGHTS);
                    break;
                case TACLTrusteeType.ttPublic:
                    secServiceClient.GrantAccessToPublic(GetSessionId(), new _StringList {acl.OBJECTGUID}, "SearchTemplate", acl.ACCESSRIGHTS);
                    break;
                case TACLTrusteeType.ttUser:
                    secServiceClient.GrantAccessToUser(GetSessionId(), new _StringList { acl.OBJECTGUID }, "SearchTemplate", acl.TRUSTEEGUID, acl.ACCESSRIGHTS);
                    break;
            }
            
        }
        /// <summary>
        /// Sends one right and one object to SetAccessRights in a single call.
        /// </summary>
        public override void ReassignAcl(ACLDATA acl)
        {
            secServiceClient.SetAccessRights(GetSessionId(), RightListFromACL(acl), ObjectListFromACL(acl));
            
        }
        public override void ReassignAcls(List<ACLDATA> acls)
        {
            // Builds both lists from the same entries and sends them in one call, so the whole
            // batch costs one login.
            secServiceClient.SetAccessRights(GetSessionId(), RightListFromACLs(acls), ObjectListFromACLs(acls));
        }
        public override void RemoveAcl(ACLDATA acl)
        {
            // Follows the same dispatch as AddAcl, but the revoke calls take no object type.
            switch ((TACLTrusteeType)acl.TRUSTEETYPE)
            {
                case TACLTrusteeType.ttGroup:
                    secServiceClient.RevokeAccessFromGroup(GetSessionId(), new _StringList { acl.OBJECTGUID }, acl.TRUSTEEGUID, acl.ACCESSRIGHTS);
                    break;
                case TACLTrusteeType.ttOrganization:
                    secServiceClient.RevokeAccessFromOrganization(GetSessionId(), new _StringList { acl.OBJECTGUID }, acl.TRUSTEEGUID, acl.ACCESSRIGHTS);
                    break;
                case TACLTrusteeType.ttPublic:
                    secServiceClient.RevokeAccessFromPublic(GetSessionId(), new _StringList { acl.OBJECTGUID }, acl.ACCESSRIGHTS);
                    break;
                case TACLTrusteeType.ttUser:
                    secServiceClient.RevokeAccessFromUser(GetSessionId(), new _StringList { acl.OBJECTGUID }, acl.TRUSTEEGUID, acl.ACCESSRIGHTS);
                    break;
            }
        }
    }
}
