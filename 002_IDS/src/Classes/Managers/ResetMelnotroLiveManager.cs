/*
 * Resets a user's stored credentials so the account needs activation again. ResetMelnotroLive
 * reads login, password, target GUID and email from a string dictionary, logs the caller in, and
 * builds an ActionRequest from that login's user, session and account. The caller's identity
 * drives two checks: an admin check when the target is someone else, then an
 * organisation-or-admin-role check in ResetCredentials, which clears the credentials and saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IDS.Data;

namespace IDS.Classes.Managers
{
    public class ResetMelnotroLiveManager
    {
        public void ResetMelnotroLive(Dictionary<string, string> parameters)
        {
            var parameter = new ResetMelnotroLiveParam(parameters);
            var userMgr = new UserManager();

            var login = userMgr.DoLogin(parameter.UserName, parameter.Password, true);
            var request = new ActionRequest
            {
                CurrentUserGuid = login.User.UserId,
                CurrentSessionGuid = login.SessionId,
                CurrentOrganisationGuid = login.User.AccountId,
            };

            userMgr.OnLogin(request, login);
            // A user may reset his own credentials; another user's takes an administrator of that user's
            // organisation or a global administrator (ResetCredentials checks the organisation).
            if (!login.User.UserId.Equals(parameter.UserGuid, StringComparison.OrdinalIgnoreCase))
            {
                new SessionManager().SecureAccountAdminIDSWebMethod(request);
            }
            ResetCredentials(request, parameter.UserGuid, parameter.Email);
        }

        public void ResetCredentials(ActionRequest request, string userGuid, string email)
        {
            using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Both GUID and email must match one record; the email is lowercased on both
                // sides, so only its case may differ.
                IDSUser user = ctx.Users.FirstOrDefault(x => x.Guid.Equals(userGuid) && x.Email.ToLower().Equals(email.ToLower()));
                if (user == null)
                {
                    throw new Exception("Reset credentials failed: Invalid user GUID");
                }

                // Either condition is enough: the target is in the caller's organisation, or the
                // caller has the admin role.
                if (!user.OrganisationGuid.Equals(request.CurrentOrganisationGuid) &&
                    !new SessionManager().HasAdminRole(request.CurrentUserGuid))
                {
                    throw new Exception("Insufficient privileges. Please contact your administrator.");
                }

                // The stored email is overwritten with the submitted casing, which can differ from
                // the stored one because the lookup ignored case.
                user.Password = null;
                user.UserName = null;
                user.Email = email;
                user.ActivationStatus = "Requires Activation";
                user.ObjectUpdated(request);

                ctx.SaveChanges();
            }
        }

        public class ResetMelnotroLiveParam
        {
            private const string UserNameKey = "login";
            private const string PasswordKey = "pwd";
            private const string UserGuidKey = "guid";
            private const string EmailKey = "Email";
        
            public ResetMelnotroLiveParam(Dictionary<string, string> parameters)
            {
                UserName = GetValueByKey(parameters, UserNameKey);
                Password = GetValueByKey(parameters, PasswordKey);
                UserGuid = GetValueByKey(parameters, UserGuidKey);
                Email = GetValueByKey(parameters, EmailKey);
            }

            public string UserName { get; set; }
            public string Password { get; set; }
            public string UserGuid { get; set; }
            public string Email { get; set; }

            private string GetValueByKey(Dictionary<string, string> parameters, string key)
            {
                // A missing key yields an empty string instead of throwing; a present key with a
                // null value returns null.
                if (!parameters.ContainsKey(key))
                {
                    return string.Empty;
                }

                return parameters[key];
            }
        }
    }
}
