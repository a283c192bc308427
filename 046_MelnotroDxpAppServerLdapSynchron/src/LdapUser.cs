/*
 * Models a directory user with its groups and task memberships, and works out what must change to
 * bring one user in line with another. An IDSUser converts explicitly into an LdapUser that
 * carries its values and keeps the source object. DifferTo compares the group lists and the scalar
 * fields, then returns either the receiver itself or an LdapUserChanges holding only the
 * differences. The == operator matches on user name alone, while Equals also compares the other
 * fields and the group sets.
 */
using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.LdapSynchronization
{
    #region LdapUser

    public class LdapUser
    {
        /// <summary>
        /// Set only in the constructor, already cut to at most 80 characters; it is the only value
        /// that == and GetHashCode use.
        /// </summary>
        private readonly string name;
        private string email;

        public static explicit operator LdapUser(IDSUser idsUser)
        {
            return new LdapUser(idsUser.UserName)
                       {
                           FirstName = idsUser.FirstName,
                           LastName = idsUser.LastName,
                           Email = idsUser.Email,
                           Domain = idsUser.Domain,
                           AuthType = (int)idsUser.AuthType,
                           UserInVaultId = idsUser.UserId,
                           IdsUserObject = idsUser
                       };
        }

        public static bool operator ==(LdapUser first, LdapUser second)
        {
            bool ret = false;

            // The switch counts the non-null operands: 0 gives true, 1 gives false, and 2 compares
            // names. The object casts keep the null checks from calling this operator again.
            switch (((object)first == null ? 0 : 1) + ((object)second == null ? 0 : 1))
            {
                case 0:
                    ret = true;
                    break;
                case 1:
                    ret = false;
                    break;
                case 2:
                    // Two users both named "jdoe" with different emails are equal here, even when
                    // Equals returns false.
                    ret = first.name == second.name;
                    break;
            }
            return ret;
        }

        public static bool operator !=(LdapUser first, LdapUser second)
        {
            return !(first == second);
        }

        private readonly List<LdapGroup> groups = new List<LdapGroup>();

        public LdapUser(string userName)
        {
            // A 100-character name keeps only its first 80 characters. A null userName throws when
            // Length is read.
            this.name = userName.Length <= 80 ? userName : userName.Substring(0, 80);
            this.Memberships = new List<LdapMembership>();
        }

        public string UserInVaultId { get; set; }
        public string UserName { get { return name; } }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// The getter turns a null email into "", so DifferTo can use "" to mean that the email is
        /// unchanged.
        /// </summary>
        public string Email { get { return email ?? string.Empty; } set { email = value; } }
        public string Domain { get; set; }
        public string Password { get; set; }
        public int? AuthType { get; set; }

        public bool Overwrite { get; set; }
        public List<LdapMembership> Memberships { get; set; }
        public IDSUser IdsUserObject { get; protected set; }

        public List<LdapGroup> Groups
        {
            get
            {
                return this.groups;
            }
        }
        
        /// <summary>
        /// Links both sides: the group joins this user's list and this user joins the group's
        /// Users. No duplicate check is made here.
        /// </summary>
        public void AddGroup(LdapGroup ldapGroup)
        {
            this.groups.Add(ldapGroup);
            ldapGroup.Users.Add(this);
        }

        /// <summary>
        /// Returns this user unchanged when group sets and name, email, domain and auth type match,
        /// otherwise an LdapUserChanges carrying the compared user's differing values.
        /// Example: this in A,B and comparing in B,C gives remove A, add C.
        /// </summary>
        public LdapUser DifferTo(LdapUser comparing)
        {
            var changes = new LdapUserChanges(this);

            // Works on a copy so that matched groups can be removed without changing comparing's
            // own list.
            var tempResult = comparing.Groups.ToList();

            foreach (var g in this.groups)
            {
                bool found = false;

                for (int i = 0; i < tempResult.Count; i++)
                {
                    var f = tempResult[i];

                    if (f == g)
                    {
                        // Each match is consumed, so a group listed twice in comparing needs two
                        // matches. Whatever is left over becomes GroupsToAddTo.
                        tempResult.RemoveAt(i--);
                        found = true;
                        break;
                    }
                }

                if (!found)
                    changes.GroupsToRemoveFrom.Add(g);
            }

            changes.GroupsToAddTo.AddRange(tempResult);
            changes.Memberships.AddRange(comparing.Memberships);

            // Null and empty names count as the same. If either name differs, both names are
            // copied together.
            if ((FirstName ?? "") != (comparing.FirstName ?? "") || (LastName ?? "") != (comparing.LastName ?? ""))
            {
                changes.FirstName = comparing.FirstName;
                changes.LastName = comparing.LastName;
            }
            if (Email != comparing.Email)
                changes.Email = comparing.Email;
            if ((Domain ?? "") != (comparing.Domain ?? ""))
                changes.Domain = comparing.Domain;
            // Nullable comparison: null against null counts as equal, and null against 2 counts as
            // different.
            if (AuthType != comparing.AuthType)
                changes.AuthType = comparing.AuthType;

            // A new LdapUserChanges starts with null names, domain and auth type and an empty
            // email, so any field that is set marks a difference. Memberships are copied above but
            // are not checked here, so differing memberships alone still return this.
            if (!changes.GroupsToAddTo.Any() && !changes.GroupsToRemoveFrom.Any() && changes.FirstName == null && changes.LastName == null
                && changes.Email == "" && changes.Domain == null && changes.AuthType == null)
                return this;

            return changes;
        }

        public bool ContainsMembership(LdapMembership membership)
        {
            // Two memberships match when TaskId and GroupName match. Other membership data is
            // ignored.
            return Memberships.Any(x => x.TaskId == membership.TaskId && x.GroupName == membership.GroupName);
        }

        public override string ToString()
        {
            return string.Format("{{UserName: {0}, Email: {1}}}", this.name, this.Email);
        }

        public override bool Equals(object obj)
        {
            var user = obj as LdapUser;

            if (user == null)
                return false;

            if (this.UserInVaultId != user.UserInVaultId)
                return false;

            if (this.name != user.name)
                return false;

            if (this.FirstName != user.FirstName)
                return false;

            if (this.LastName != user.LastName)
                return false;

            // An email counts as different only when both sides are non-empty, so "" matches any
            // address.
            if (this.Email != user.Email && !string.IsNullOrEmpty(this.Email) && !string.IsNullOrEmpty(user.Email))
                return false;

            if (this.AuthType != user.AuthType)
                return false;

            if (this.Domain != user.Domain)
                return false;
                        
            // The group lists are compared as collections by CollectionsComparer rather than by
            // position.
            var cc = new CollectionsComparer<LdapGroup>();

            if (!cc.AreEquivalent(this.groups, user.groups))
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // The hash comes from the name only. This fits both == and Equals, since each requires
            // equal names.
            return name.GetHashCode() << 2 ^ name.GetHashCode();
        }
    }

    #endregion

    #region LdapUserChanges

    /// <summary>
    /// Carries a group delta and the changed names, email, domain and auth type (null or empty when
    /// unchanged); it keeps identity, password and directory object but not groups.
    /// </summary>
    public class LdapUserChanges : LdapUser
    {
        private readonly List<LdapGroup> groupsToDeleteFrom = new List<LdapGroup>();
        private readonly List<LdapGroup> groupsToAddTo = new List<LdapGroup>();

        public LdapUserChanges(LdapUser prototype)
            : base(prototype.UserName)
        {
            // Names, email, domain and auth type are left unset here so that DifferTo can fill in
            // only the values that differ.
            this.UserInVaultId = prototype.UserInVaultId;
            this.Password = prototype.Password;
            this.IdsUserObject = prototype.IdsUserObject;
        }

        public List<LdapGroup> GroupsToRemoveFrom
        {
            get
            {
                return this.groupsToDeleteFrom;
            }
        }

        public List<LdapGroup> GroupsToAddTo { get { return this.groupsToAddTo; } }

        /// <summary>
        /// Hides the inherited Groups with new. Through an LdapUserChanges reference it returns
        /// null, but through an LdapUser reference the base list, which stays empty, is returned.
        /// </summary>
        public new List<LdapGroup> Groups
        {
            get
            {
                return null;
            }
        }
    }

    #endregion
}
