/*
 * A user record that adds its related organisation, admin entries, group memberships and groups to
 * the fields of the user base type. The copy constructor copies every scalar field from any
 * IIDSUser. When that source is itself an IDSDBUser, it also takes over the related objects. These
 * are the same list and object instances, not copies, so adding to one user's Admins list also
 * changes the other's.
 */
using IDS.Classes.Base;
using IDS.Interfaces;
using System.Collections.Generic;

namespace IDS.Classes
{
    public class IDSDBUser : IDSUserBase
    {
        /// <summary>
        /// The lists start empty, but Organisation is left null here, unlike in the copy
        /// constructor.
        /// </summary>
        public IDSDBUser()
        {
            Admins = new List<IIDSAdmin>();
            GroupMemberships = new List<IIDSGroupMembership>();
            Groups = new List<IIDSGroup>();
        }


        /// <summary>
        /// A null user throws at the first field read.
        /// </summary>
        public IDSDBUser(IIDSUser user)
        {
            Admins = new List<IIDSAdmin>();
            GroupMemberships = new List<IIDSGroupMembership>();
            Groups = new List<IIDSGroup>();
            // An empty organisation object keeps Organisation non-null when the source carries no
            // related data.
            Organisation = new IDSOrganisationBase();

            Guid = user.Guid;
            Hrid = user.Hrid;
            CreatedByGuid = user.CreatedByGuid;
            LastModifiedByGuid = user.LastModifiedByGuid;
            CreatedAt = user.CreatedAt;
            LastModifiedAt = user.LastModifiedAt;
            Active = user.Active;
            Name = user.Name;
            Salutation = user.Salutation;
            FirstName = user.FirstName;
            LastName = user.LastName;
            UserName = user.UserName;
            Password = user.Password;
            Email = user.Email;
            Phone = user.Phone;
            Fax = user.Fax;
            WebSite = user.WebSite;
            MailingCountry = user.MailingCountry;
            ActivationStatus = user.ActivationStatus;
            Badges = user.Badges;
            ExampleWork = user.ExampleWork;
            Experience = user.Experience;
            Specialties = user.Specialties;
            CurrentPosition = user.CurrentPosition;
            Picture = user.Picture;
            TimeZone = user.TimeZone;
            LanguageLocale = user.LanguageLocale;
            Locale = user.Locale;
            OrganisationGuid = user.OrganisationGuid;
            PrimaryAdministratorGuid = user.PrimaryAdministratorGuid;
            Points = user.Points;
            Domain = user.Domain;
            AutoSync = user.AutoSync;
            Token = user.Token;
            TokenCreatedAt = user.TokenCreatedAt;
            AuthType = user.AuthType;

            // Only an IDSDBUser source holds related objects, so these references replace the
            // empty defaults set above; for any other source the defaults remain.
            var user1 = user as IDSDBUser;
            if (user1 != null)
            {
                Organisation = user1.Organisation;
                Admins = user1.Admins;
                GroupMemberships = user1.GroupMemberships;
                Groups = user1.Groups;
            }
        }

        public IIDSOrganisation Organisation { get; set; }               // for optimization organisation data retrieved using OrganisationGuid field
        public List<IIDSAdmin> Admins { get; set; }                      // for optimization admins data retrieved using Guid field
        public List<IIDSGroupMembership> GroupMemberships { get; set; }  // for optimization group membership data retrieved using Guid field
        public List<IIDSGroup> Groups { get; set; }                      // retrived using GroupMemberships, used for XML export when including group membership
    }
}
