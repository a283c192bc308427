/*
 * Base access-control helper that reads effective rights from the local ACLDATA table and writes
 * grants and revocations through the remote security service. Before each write it logs in with
 * the SysUser credentials that a subclass sets, so every call opens its own session. Permission
 * checks combine the object's rights for a list of trustees, and subclasses may extend that list.
 * The base HasPermission grants everything; the cloud and enterprise subclasses replace it with a
 * rights query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config;
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.SecurityServiceProxy;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Acl
{
    public class CommonAclHelper : IAclHelper
    {
        /// <summary>
        /// This trustee is always added to trustee lists, so rights granted to it apply to every
        /// user.
        /// </summary>
        public const string PublicTrusteeGuid = "044927FF-D489-11E1-A429-385E32E0CE67";

        protected SecurityServicePortClient SecurityClient { get; set; }
        /// <summary>
        /// The credentials and the secure flag are not set here; subclass constructors assign them
        /// before GetSessionId is used.
        /// </summary>
        protected string SysUser { get; set; }
        protected string SysPass { get; set; }
        protected bool SysUserPassSecure { get; set; }

        public CommonAclHelper()
        {
            // create security client
            var endpointAddress = new EndpointAddress(AppsServerConfigWrapper.Instance.SecurityServiceUrl);
            // The binding accepts messages of up to 1 GiB and allows 20-minute open, send and
            // receive timeouts, so large ACL lists and slow service calls are not cut off by the
            // default limits.
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = 1073741824,
                OpenTimeout = System.TimeSpan.FromMinutes(20),
                SendTimeout = System.TimeSpan.FromMinutes(20),
                ReceiveTimeout = System.TimeSpan.FromMinutes(20),
                CloseTimeout = System.TimeSpan.FromMinutes(5)
            };

            SecurityClient = new SecurityServicePortClient(binding, endpointAddress);
        }

        /// <summary>
        /// Logs in again on every call and returns the new session id. Nothing is cached, so each
        /// ACL write costs one extra identity-service round trip.
        /// </summary>
        private string GetSessionId()
        {
            var identityClient = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
            var res = identityClient.Login(SysUser, SysPass, SysUserPassSecure);
            return res.SessionId;
        }

        public virtual List<string> GetTrusteeList(IDSUser user)
        {
            // The base trustees are the user, the user's account and the public trustee, in that
            // order.
            return new List<string> { user.UserId, user.AccountId, PublicTrusteeGuid};
        }

        /// <summary>
        /// Returns the AccessRights values of the object and all trustees combined with a bitwise OR, or null when no
        /// row matches. The placeholder prefix follows the database: ":" on Oracle, "@" elsewhere.
        /// </summary>
        protected int? QueryMaxAccessRights(DataContext db, string objectGuid, List<string> trustees)
        {
            var prefix = AppsServerConfigWrapper.Instance.DbType == DatabaseType.Oracle ? ":" : "@";
            var values = new List<string> { objectGuid };
            values.AddRange(trustees);
            var parameters = new List<object>();
            var names = new List<string>();
            // Each value gets its own parameter: p0 is always the object guid and the rest are
            // trustees. With three trustees the text becomes OBJECTGUID = @p0 AND TRUSTEEGUID IN
            // (@p1,@p2,@p3), or uses :p0 and so on for Oracle.
            for (var i = 0; i < values.Count; i++)
            {
                // The parameters are created from the context's own connection, so their type
                // matches the provider in use.
                var parameter = db.Database.Connection.CreateCommand().CreateParameter();
                parameter.ParameterName = "p" + i;
                // A null guid is sent as DBNull, the ADO.NET form of SQL NULL.
                parameter.Value = (object)values[i] ?? DBNull.Value;
                parameters.Add(parameter);
                names.Add(prefix + "p" + i);
            }

            var rights = db.Database.SqlQuery<int?>(
                string.Format("SELECT AccessRights FROM ACLDATA WHERE OBJECTGUID = {0} AND TRUSTEEGUID IN ({1})",
                    names[0], string.Join(",", names.Skip(1))), parameters.ToArray()).Where(r => r.HasValue).ToList();
            // Null rights are dropped first, and the remaining values are ORed, so rows of 4 and 2
            // give 6. When no rows match the result is null, which the shown callers treat as no
            // permission.
            return rights.Count == 0 ? (int?)null : rights.Aggregate(0, (acc, r) => acc | r.Value);
        }

        /// <summary>
        /// Wraps the ACL's object as a one-item list with the type Project, to pair with
        /// RightListFromACL in SetAccessRights.
        /// </summary>
        private _SS_ACLObjectList ObjectListFromACL(ACLDATA acl)
        {
            var list = new _SS_ACLObjectList();
            list.Add(new SS_ACLObject { ObjectGUID = acl.OBJECTGUID, ObjectType = "Project" });

            return list;
        }

        /// <summary>
        /// Adds one Project entry per ACL, in list order; repeated object guids are kept.
        /// </summary>
        private _SS_ACLObjectList ObjectListFromACLs(List<ACLDATA> acls)
        {
            var list = new _SS_ACLObjectList();
            foreach (var acl in acls)
            {
                list.Add(new SS_ACLObject { ObjectGUID = acl.OBJECTGUID, ObjectType = "Project" });
            }
            return list;
        }

        /// <summary>
        /// Copies the rights, trustee guid and trustee type, casting the stored integer straight to
        /// TACLTrusteeType.
        /// </summary>
        private _SS_ACLRightList RightListFromACL(ACLDATA acl)
        {
            var list = new _SS_ACLRightList();
            list.Add(new SS_ACLRight { AccessRights = acl.ACCESSRIGHTS, TrusteeGUID = acl.TRUSTEEGUID, TrusteeType = (TACLTrusteeType)acl.TRUSTEETYPE });

            return list;
        }

        /// <summary>
        /// Same mapping as RightListFromACL, one entry per ACL in input order.
        /// </summary>
        private _SS_ACLRightList RightListFromACLs(IEnumerable<ACLDATA> acls)
        {
            var list = new _SS_ACLRightList();
            foreach (var acl in acls)
            {
                list.Add(new SS_ACLRight { AccessRights = acl.ACCESSRIGHTS, TrusteeGUID = acl.TRUSTEEGUID, TrusteeType = (TACLTrusteeType)acl.TRUSTEETYPE });
            }

            return list;
        }
        
        /// <summary>
        /// Grants every request whatever the arguments; the cloud and enterprise subclasses
        /// override this with a rights check.
        /// </summary>
        public virtual bool HasPermission(int minLevel, string objectGuid, IDSUser user)
        {
            return true;
        }

        /// <summary>
        /// Reads the list from the security service rather than the local ACLDATA table. The
        /// trustee type enum is stored as its integer value.
        /// </summary>
        public virtual List<ACLDATA> GetACLs(string projectGuid)
        {
            var result = new List<ACLDATA>();
            var ssAcls = SecurityClient.GetAccessList(GetSessionId(), projectGuid);
            foreach (var ssAcl in ssAcls.Records)
            {
                result.Add(new ACLDATA
                {
                    ACCESSRIGHTS = ssAcl.AccessRights,
                    OBJECTGUID = ssAcl.ObjectGUID,
                    OBJECTTYPE = ssAcl.ObjectType,
                    TRUSTEEGUID = ssAcl.TrusteeGUID,
                    TRUSTEETYPE = (int)ssAcl.TrusteeType
                });
            }
            return result;
        }

        /// <summary>
        /// Chooses the grant call by trustee type, and public grants take no trustee guid. A
        /// trustee type outside these four cases sends nothing.
        /// </summary>
        public virtual void AddACL(ACLDATA acl)
        {
            switch ((TACLTrusteeType)acl.TRUSTEETYPE)
            {
                case TACLTrusteeType.ttGroup:
                    {
                        SecurityClient.GrantAccessToGroup(
                               GetSessionId(),
                               new _StringList { acl.OBJECTGUID },
                               "Project",
                               acl.TRUSTEEGUID,
                               acl.ACCESSRIGHTS);
                        break;
                    }

                case TACLTrusteeType.ttOrganization:
                    {
                        SecurityClient.GrantAccessToOrganization(
                               GetSessionId(),
                               new _StringList { acl.OBJECTGUID },
                               "Project",
                               acl.TRUSTEEGUID,
                               acl.ACCESSRIGHTS);
                        break;
                    }

                case TACLTrusteeType.ttPublic:
                    {
                        SecurityClient.GrantAccessToPublic(
                               GetSessionId(),
                               new _StringList { acl.OBJECTGUID },
                               "Project",
                               acl.ACCESSRIGHTS);
                        break;
                    }

                case TACLTrusteeType.ttUser:
                    {
                        SecurityClient.GrantAccessToUser(
                               GetSessionId(),
                               new _StringList { acl.OBJECTGUID },
                               "Project",
                               acl.TRUSTEEGUID,
                               acl.ACCESSRIGHTS);
                        break;
                    }
            }
        }

        /// <summary>
        /// Sends one rights entry and one object entry, both built from the same ACL.
        /// </summary>
        public virtual void ReassignACL(ACLDATA acl)
        {
            SecurityClient.SetAccessRights(
                    GetSessionId(),
                    RightListFromACL(acl),
                    ObjectListFromACL(acl));
        }

        /// <summary>
        /// Sends the rights of all entries and the objects of all entries in a single call, each
        /// list in input order.
        /// </summary>
        public virtual void ReassignACLs(List<ACLDATA> acls)
        {
            SecurityClient.SetAccessRights(
                    GetSessionId(),
                    RightListFromACLs(acls),
                    ObjectListFromACLs(acls));
        }

        /// <summary>
        /// Follows AddACL, except that the revoke calls take no object type. Other trustee types
        /// are ignored here too.
        /// </summary>
        public virtual void RemoveACL(ACLDATA acl)
        {
            switch ((TACLTrusteeType)acl.TRUSTEETYPE)
            {
                case TACLTrusteeType.ttGroup:
                    {
                        SecurityClient.RevokeAccessFromGroup(
                            GetSessionId(),
                            new _StringList { acl.OBJECTGUID },
                            acl.TRUSTEEGUID,
                            acl.ACCESSRIGHTS
                            );
                        break;
                    }

                case TACLTrusteeType.ttOrganization:
                    {
                        SecurityClient.RevokeAccessFromOrganization(
                            GetSessionId(),
                            new _StringList { acl.OBJECTGUID },
                            acl.TRUSTEEGUID,
                            acl.ACCESSRIGHTS);
                        break;
                    }

                case TACLTrusteeType.ttPublic:
                    {
                        SecurityClient.RevokeAccessFromPublic(
                            GetSessionId(),
                            new _StringList { acl.OBJECTGUID },
                            acl.ACCESSRIGHTS);
                        break;
                    }

                case TACLTrusteeType.ttUser:
                    {
                        SecurityClient.RevokeAccessFromUser(
                            GetSessionId(),
                            new _StringList { acl.OBJECTGUID },
                            acl.TRUSTEEGUID,
                            acl.ACCESSRIGHTS);
                        break;
                    }
            }
        }
    }
}
