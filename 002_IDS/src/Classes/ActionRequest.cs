/*
 * Holds the caller's identity for an action request. When the organisation GUID is empty but a
 * user GUID is set, reading it looks up that user's database record and caches the user's
 * organisation.
 */
using System;
using System.Linq;
using IDS.Data;

namespace IDS.Classes
{
    public class ActionRequest
    {
        private string currentOrganisationGuid = string.Empty;

        public ActionRequest()
        {
            CurrentOrganisationGuid = string.Empty;
            CurrentSessionGuid = string.Empty;
            CurrentUserGuid = string.Empty;
            IsMelnotroAdmin = false;
        }

        public string CurrentUserGuid { get; set; }
        public string CurrentSessionGuid { get; set; }
        public string CurrentOrganisationGuid {
            get
            {
                // An empty or null result is not cached, so each read queries the database again
                // until a user with an organisation is found.
                if (string.IsNullOrEmpty(currentOrganisationGuid) && !string.IsNullOrEmpty(CurrentUserGuid))
                {
                    using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
                    {
                        var user = ctx.Users.FirstOrDefault(x => x.Guid.Equals(CurrentUserGuid));
                        if (user!=null)
                        {
                            currentOrganisationGuid = user.OrganisationGuid;
                        }
                    }
                }
                return currentOrganisationGuid;
            }
            // Setting a non-empty value here skips the lookup.
            set { currentOrganisationGuid = value; }
        }

        public bool IsMelnotroAdmin { get; set; }
    }
}
