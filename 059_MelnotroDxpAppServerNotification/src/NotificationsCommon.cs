/*
 * Builds database-specific pieces (connections, data contexts, parameters and SQL text) by
 * switching on the configured database type, handling Firebird and Oracle and throwing for any
 * other value. The two notification insert builders return SQL that fans one message out into
 * per-user rows. The Oracle variants qualify tables with the configured DbUserName schema, and
 * bound parameters use ':' there and '@' for Firebird. SmtpConfiguration holds one lazily built
 * SMTP settings wrapper per process, and its SendMailEnabled flag decides the EMAILPROCESSED value
 * those inserts write. The rest covers enum lookup by guid, JSON serialization, HTML link
 * building, walking vault folder ancestors and reading nested values from dynamic JSON.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Melnotro.DxpAppServer.NotificationsCommon.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Settings;
using FirebirdSql.Data.FirebirdClient;
using Newtonsoft.Json;
using Oracle.DataAccess.Client;

namespace Melnotro.DxpAppServer.NotificationsCommon
{
    public static class NotificationsCommonUtils
    {
        /// <summary>
        /// Opens nothing: it creates a new provider connection from ConnectionString(true) and
        /// passes it to T's constructor through reflection. T must therefore have a public
        /// constructor taking that connection type, otherwise Activator throws
        /// MissingMethodException at run time.
        /// </summary>
        public static T GetDataContext<T>() where T : BaseDbContext
        {
            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                case DatabaseType.Firebird:
                    return (T)Activator.CreateInstance(typeof(T), new FbConnection(AppsServerConfigWrapper.Instance.ConnectionString(true)));

                case DatabaseType.Oracle:
                    return (T)Activator.CreateInstance(typeof(T), new OracleConnection(AppsServerConfigWrapper.Instance.ConnectionString(true)));

                default:
                    throw new Exception(string.Format("Unknown database type '{0}' in config file", AppsServerConfigWrapper.Instance.DbType));
            }
        }

        /// <summary>
        /// Both branches do the same thing; the switch only makes an unknown DbType fail the same
        /// way as the other factories. The connection must suit the configured provider, because
        /// T's constructor receives it unchanged.
        /// </summary>
        public static T GetDataContext<T>(DbConnection connection) where T : BaseDbContext
        {
            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                case DatabaseType.Firebird:
                    return (T)Activator.CreateInstance(typeof(T), connection);

                case DatabaseType.Oracle:
                    return (T)Activator.CreateInstance(typeof(T), connection);

                default:
                    throw new Exception(string.Format("Unknown database type '{0}' in config file", AppsServerConfigWrapper.Instance.DbType));
            }
        }

        /// <summary>
        /// Returns an unopened connection; the caller opens and disposes it.
        /// </summary>
        public static DbConnection GetConnection()
        {
            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                case DatabaseType.Firebird:
                    return new FbConnection(AppsServerConfigWrapper.Instance.ConnectionString(true));

                case DatabaseType.Oracle:
                    return new OracleConnection(AppsServerConfigWrapper.Instance.ConnectionString(true));

                default:
                    throw new Exception(string.Format("Unknown database type '{0}' in config file", AppsServerConfigWrapper.Instance.DbType));
            }
        }

        /// <summary>
        /// FirstOrDefault yields default(EventTypeCommon), which is 0 (Root), not None (-1), so an
        /// unmatched guid comes back as Root. The match uses ==, so the text must equal GetGuid's
        /// output exactly, letter case included.
        /// </summary>
        public static EventTypeCommon GetEventTypeByGuid(string guid)
        {
            var info = Enum.GetValues(typeof(EventTypeCommon)).Cast<EventTypeCommon>().FirstOrDefault(v => v.GetGuid() == guid);
            return info;
        }

        /// <summary>
        /// Produces one NTF_NOTIFICATIONS row per NTF_FOLLOW row whose OBJECTGUID is in the list. A
        /// user following two listed objects gets two rows. The message guid is left as a named
        /// parameter, so the caller must bind messageGuid, for example through GetDbParameter.
        /// </summary>
        public static string GetAddNotifByFollowSql(List<string> objectGuids)
        {
            // Each guid is quoted with inner quotes doubled, e.g. [a, b] becomes 'a','b'.
            var guidsStr = string.Join(",", objectGuids.Select(m => "'" + EscapeSqlLiteral(m) + "'"));
            // EMAILPROCESSED is written as 0 when mail sending is enabled and 1 when it is
            // disabled, so rows start as already handled whenever mail is off.
            var isSendMailEnabled = SmtpConfiguration.Instance.SendMailEnabled;

            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                case DatabaseType.Firebird:
                    return
                        string.Format(@"INSERT INTO NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                            SELECT uuid_to_char(gen_uuid()), F.USERGUID, @messageGuid, {0} 
                            FROM NTF_FOLLOW F
                            WHERE F.OBJECTGUID IN ({1})", isSendMailEnabled ? 0 : 1, guidsStr);

                case DatabaseType.Oracle:
                    return
                        string.Format(@"INSERT INTO {1}.NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                            SELECT REGEXP_REPLACE ( sys_guid() , '(........)(....)(....)(....)(............)' , '\1-\2-\3-\4-\5'), F.USERGUID, :messageGuid, {0} 
                            FROM {1}.NTF_FOLLOW F 
                            WHERE F.OBJECTGUID IN ({2})", isSendMailEnabled ? 0 : 1, AppsServerConfigWrapper.Instance.DbUserName, guidsStr);

                default:
                    throw new Exception(string.Format("Unknown database type '{0}' in config file", AppsServerConfigWrapper.Instance.DbType));
            }
        }

        /// <summary>
        /// Recipients are the users listed directly plus active members of the listed groups.
        /// Selecting from IDS_USER with OR means a user who is in both sets still gets one row.
        /// Unlike the follow variant, the message guid is written into the SQL as a literal, so no
        /// parameter needs binding.
        /// </summary>
        public static string GetAddNotifWithoutFollowSql(string messageGuid, string userGuids, string groupGuids)
        {
            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                case DatabaseType.Firebird:
                    return
                        string.Format(@"INSERT INTO NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT uuid_to_char(gen_uuid()), U.GUID, '{0}', {3} 
                        FROM IDS_USER U
                        WHERE U.GUID IN ({1}) OR U.GUID IN (SELECT GM.USERGUID FROM IDS_GROUPMEMBERSHIP GM WHERE GM.ACTIVE = 1 AND GM.GROUPGUID IN ({2}))", EscapeSqlLiteral(messageGuid), GetGuids(userGuids), GetGuids(groupGuids), SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1);

                case DatabaseType.Oracle:
                    return
                        string.Format(@"INSERT INTO {4}.NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT REGEXP_REPLACE ( sys_guid() , '(........)(....)(....)(....)(............)' , '\1-\2-\3-\4-\5'), U.GUID, '{0}', {3}
                        FROM {4}.IDS_USER U
                        WHERE U.GUID IN ({1}) OR U.GUID IN (SELECT GM.USERGUID FROM {4}.IDS_GROUPMEMBERSHIP GM WHERE GM.ACTIVE = 1 AND GM.GROUPGUID IN ({2}))", EscapeSqlLiteral(messageGuid), GetGuids(userGuids), GetGuids(groupGuids), SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1, AppsServerConfigWrapper.Instance.DbUserName);

                default:
                    throw new Exception(string.Format("Unknown database type '{0}' in config file", AppsServerConfigWrapper.Instance.DbType));
            }
        }

        /// <summary>
        /// The name must carry the placeholder form the SQL uses, such as messageGuid for both
        /// builders above, depending on the provider.
        /// </summary>
        public static DbParameter GetDbParameter(string name, string value)
        {
            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                case DatabaseType.Firebird:
                    return new FbParameter(name, value);

                case DatabaseType.Oracle:
                    return new OracleParameter(name, value);

                default:
                    throw new Exception(string.Format("Unknown database type '{0}' in config file", AppsServerConfigWrapper.Instance.DbType));
            }
        }

        public static string SerializeObject(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        #region Url Builders

        public static string GetItemWebUrl(string domain, string itemGuid)
        {
            return string.Format("http://{0}/vaultexplorer/explorer#Item/{1}/Full", domain, itemGuid);
        }

        public static string GetItemWebLink(string domain, string itemGuid, string caption)
        {
            return string.Format("<a href='{0}'>{1}</a>", GetItemWebUrl(domain, itemGuid), caption);
        }

        public static string GetRevisionWebUrl(string domain, string revisionGuid)
        {
            return string.Format("http://{0}/vaultexplorer/explorer#Revision/{1}/Full", domain, revisionGuid);
        }

        public static string GetRevisionWebLink(string domain, string revisionGuid, string caption)
        {
            return string.Format("<a href='{0}'>{1}</a>", GetRevisionWebUrl(domain, revisionGuid), caption);
        }

        public static string GetRevisionDxpUrl(string domain, string revisionGuid)
        {
            return string.Format("http://{0}/vaultexplorer/explorer/OpenDxpLink/{1}", domain, revisionGuid);
        }

        public static string GetRevisionDxpLink(string domain, string revisionGuid, string caption)
        {
            return string.Format("<a href='{0}' target='_blank'>{1}</a>", GetRevisionDxpUrl(domain, revisionGuid), caption);
        }

        public static string GetProjectDxpUrl(string domain, string projectGuid)
        {
            return string.Format("http://{0}/projectsmanagement/Projects/OpenDxpLink/{1}", domain, projectGuid);
        }

        public static string GetProjectDxpLink(string domain, string projectGuid, string caption)
        {
            return string.Format("<a href='{0}' target='_blank'>{1}</a>", GetProjectDxpUrl(domain, projectGuid), caption);
        }

        public static string GetProjectWebUrl(string domain, string projectGuid)
        {
            return string.Format("http://{0}/projectsmanagement/Projects/Details/{1}", domain, projectGuid);
        }

        public static string GetProjectWebLink(string domain, string projectGuid, string caption)
        {
            return string.Format("<a href='{0}'>{1}</a>", GetProjectWebUrl(domain, projectGuid), caption);
        }

        public static string GetPartRequestWebLink(string domain, string taskGuid, string caption)
        {
            return string.Format("<a href='{0}'>{1}</a>", GetPartRequestWebUrl(domain, taskGuid), caption);
        }

        public static string GetPartRequestWebUrl(string domain, string taskGuid)
        {
            return string.Format("http://{0}/partrequestsmanagement/tasks/{1}", domain, taskGuid);
        }

        #endregion

        /// <summary>
        /// Returns the given folder's own GUID first, then each ancestor upward. Each call builds a
        /// new vault client bound to the current session id.
        /// </summary>
        public static List<string> GetParentFolderGuids(string folderGuid)
        {
            var vaultClient = new VaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl) {SessionID = SessionValidator.GetSessionId()};
            var parentGuids = new List<string>();
            FillParentFolerGuids(vaultClient, folderGuid, parentGuids);
            return parentGuids;
        }

        /// <summary>
        /// Walks a dotted path, so "a.b.c" reads json["a"]["b"]["c"]. A null at any step returns
        /// null when notRequiredProperty is set; otherwise it throws an exception naming the whole
        /// path.
        /// </summary>
        public static object GetValueFromDynamic(dynamic json, string propertyName, bool notRequiredProperty = false)
        {
            var splittedPropertyName = propertyName.Split('.');
            dynamic propertyValue = json;

            foreach (var s in splittedPropertyName)
            {
                propertyValue = propertyValue[s];

                if (propertyValue == null)
                {
                    if (notRequiredProperty)
                    {
                        return null;
                    }

                    throw new Exception(string.Format("Property {0} is null", propertyName));
                }
            }

            return propertyValue;
        }

        /// <summary>
        /// Recursion depth equals the length of the ancestor chain. It stops at a folder with an
        /// empty ParentFolderGUID, or at one the vault returns as null.
        /// </summary>
        private static void FillParentFolerGuids(VaultClient vaultClient, string folderGuid, List<string> parentGuids)
        {
            if (string.IsNullOrEmpty(folderGuid) || parentGuids == null)
            {
                return;
            }

            var parentFolder = vaultClient.GetFolderByGuid(folderGuid);

            if (parentFolder == null)
            {
                return;
            }

            parentGuids.Add(parentFolder.GUID);

            if (!string.IsNullOrEmpty(parentFolder.ParentFolderGUID))
            {
                FillParentFolerGuids(vaultClient, parentFolder.ParentFolderGUID, parentGuids);
            }
        }

        /// <summary>
        /// Turns "a,b" into 'a','b' for an IN list without trimming spaces. A null or empty input
        /// returns a single empty literal so the IN clause keeps valid syntax.
        /// </summary>
        private static string GetGuids(string splittedGuids)
        {
            if (string.IsNullOrEmpty(splittedGuids))
            {
                return "''";
            }

            var trim = ",";
            const string inTemplate = "'{0}'";
            var splitted = splittedGuids.Split(new[] { ',' });
            return string.Join(trim, splitted.Select(m => string.Format(inTemplate, EscapeSqlLiteral(m))));
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, e.g. O'Brien
        /// becomes O''Brien; null stays null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }

    public class SmtpConfiguration
    {
        private static readonly object LockObj = new object();
        /// <summary>
        /// volatile, together with the second null check inside the lock, stops another thread from
        /// reading the field before a newly built wrapper has been fully assigned.
        /// </summary>
        private static volatile SmtpSettingsWrapper smtpWrapper;

        public static SmtpSettingsWrapper Instance
        {
            get
            {
                if (smtpWrapper == null)
                {
                    lock (LockObj)
                    {
                        if (smtpWrapper == null)
                        {
                            smtpWrapper = GetSettings();
                        }
                    }
                }

                return smtpWrapper;
            }
        }

        /// <summary>
        /// Under the lock it either builds the wrapper for the first time or reloads the existing
        /// one in place. Code already holding the reference from Instance therefore sees the new
        /// settings without fetching it again.
        /// </summary>
        public static void Reset()
        {
            lock (LockObj)
            {
                if (smtpWrapper == null)
                {
                    smtpWrapper = GetSettings();
                }
                else
                {
                    smtpWrapper.Load();
                }
            }
        }

        /// <summary>
        /// Binds the wrapper to the session id current at creation time; a later Reset only reloads
        /// it and does not rebind the session.
        /// </summary>
        private static SmtpSettingsWrapper GetSettings()
        {
            return new SmtpSettingsWrapper(SessionValidator.GetSessionId(), AppsServerConfigWrapper.Instance.SettingsServiceUrl);
        }
    }
}
