/*
 * Holds one user row as plain settable properties with no logic: identity and audit columns,
 * profile and contact fields, login data and the organisation link. The user queries in this
 * document filter on Active and OrganisationGuid and load users by Guid.
 */
using System;
using IDS.Interfaces;

namespace IDS.Classes.Base
{
    /// <summary>
    /// The columns of IDS_USER (UsersMap), shared by the entity IDSUser and the extended IDSDBUser.
    /// </summary>
    public class IDSUserBase : IIDSUser
    {
        /// <summary>
        /// Guid is the value that the paging query selects and that session entries match through
        /// their UserGuid.
        /// </summary>
        public string Guid { get; set; }
        public string Hrid { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime LastModifiedAt { get; set; }
        public string CreatedByGuid { get; set; }
        public string LastModifiedByGuid { get; set; }
        /// <summary>
        /// Active is a short flag, and the user queries in this document take 1 as active.
        /// </summary>
        public short Active { get; set; }
        public string Name { get; set; }
        public string Salutation { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string WebSite { get; set; }
        public string MailingCountry { get; set; }
        public string ActivationStatus { get; set; }
        public string Badges { get; set; }
        public string ExampleWork { get; set; }
        public string Experience { get; set; }
        public string Specialties { get; set; }
        public string CurrentPosition { get; set; }
        public string Picture { get; set; }
        public string TimeZone { get; set; }
        public string LanguageLocale { get; set; }
        public string Locale { get; set; }
        public string OrganisationGuid { get; set; }
        public string Token { get; set; }
        /// <summary>
        /// TokenCreatedAt and Points are nullable, unlike the other dates and numbers. An unset
        /// value therefore stays null instead of becoming DateTime.MinValue or 0.
        /// </summary>
        public DateTime? TokenCreatedAt { get; set; }
        public short AuthType { get; set; }
        public short AutoSync { get; set; }
        public string PrimaryAdministratorGuid { get; set; }
        public int? Points { get; set; }
        public string Domain { get; set; }
    }
}
