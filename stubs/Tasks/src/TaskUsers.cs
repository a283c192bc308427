// Stand-in for the Tasks server's view of the App Server's users: the caller is the user of the session (IDS
// GetUserInfo), names come from IDS, and the users a part request may be assigned to are the members of the
// librarian roles (the Settings service's "TASK.PartRequest.LibrariansRoleGuid", a comma list of IDS group GUIDs,
// the setting 008 edits and 083 reads).
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace StandIns.Tasks
{
    internal sealed class TaskUsers
    {
        public const string LibrariansRoleSetting = "TASK.PartRequest.LibrariansRoleGuid";

        private readonly IDSClient ids;
        private readonly string session;
        private readonly Dictionary<string, string> names = new Dictionary<string, string>();
        private List<KeyValuePair<string, string>> librarians;

        public TaskUsers(string session)
        {
            if (string.IsNullOrEmpty(session))
            {
                throw new InvalidOperationException("Invalid session.");
            }
            this.session = session;
            ids = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl) { SessionID = session };
            IDSUser user = ids.GetUserInfo(session);
            if (user == null)
            {
                throw new InvalidOperationException("Invalid session.");
            }
            CurrentGuid = user.UserId;
            CurrentName = user.UserName;
            names[user.UserId] = user.UserName;
        }

        public string CurrentGuid { get; private set; }

        public string CurrentName { get; private set; }

        public string Name(string userGuid)
        {
            if (string.IsNullOrEmpty(userGuid))
            {
                return "";
            }
            string name;
            if (!names.TryGetValue(userGuid, out name))
            {
                var user = ids.GetUserById(userGuid);
                name = names[userGuid] = user == null ? "" : user.UserName;
            }
            return name;
        }

        /// <summary>The members of the librarian roles: (user GUID, user name).</summary>
        public List<KeyValuePair<string, string>> Librarians()
        {
            if (librarians == null)
            {
                string roles = new SettingsClient(AppsServerConfigWrapper.Instance.SettingsServiceUrl, session).GetSetting(LibrariansRoleSetting) ?? "";
                librarians = new List<KeyValuePair<string, string>>();
                foreach (string role in roles.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(r => r.Trim()))
                {
                    var groups = ids.GetGroups(string.Format("@GUID=\"{0}\"", role.Replace("\"", "")), "", 10, 0, true);
                    foreach (var member in groups.Items.SelectMany(g => g.Users ?? new Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GroupUser[0]))
                    {
                        if (librarians.All(l => l.Key != member.Guid))
                        {
                            librarians.Add(new KeyValuePair<string, string>(member.Guid, member.UserName));
                            names[member.Guid] = member.UserName;
                        }
                    }
                }
            }
            return librarians;
        }
    }
}
