/*
 * A user record built on IALUObject, with a login name and password, contact and profile fields,
 * locale settings, the owning organisation GUID, and a token whose creation time may be absent.
 */
using System;

namespace IDS.Interfaces
{
  public interface IIDSUser : IALUObject
  {
    /// <summary>
    /// Active is a short, not a bool, like the Active flags on groups, memberships and
    /// organisations.
    /// </summary>
    short Active { get; set; }
    string Name { get; set; }
    string Salutation { get; set; }
    string FirstName { get; set; }
    string LastName { get; set; }
    string UserName { get; set; }
    string Password { get; set; }
    string Email { get; set; }
    string Phone { get; set; }
    string Fax { get; set; }
    string WebSite { get; set; }
    string MailingCountry { get; set; }
    string ActivationStatus { get; set; }
    string Badges { get; set; }
    string ExampleWork { get; set; }
    string Experience { get; set; }
    string Specialties { get; set; }
    string CurrentPosition { get; set; }
    string Picture { get; set; }
    string TimeZone { get; set; }
    string LanguageLocale { get; set; }
    string Locale { get; set; }
    string OrganisationGuid { get; set; }
    string Token { get; set; }
    /// <summary>
    /// TokenCreatedAt and Points are nullable, so a missing value reads as null rather than as the
    /// type's default.
    /// </summary>
    DateTime? TokenCreatedAt { get; set; }
    short AuthType { get; set; }
    short AutoSync { get; set; }
    string PrimaryAdministratorGuid { get; set; }
    int? Points { get; set; }
    string Domain { get; set; }
  }
}
