/*
 * Converts between persisted entity types (IDSUser, IDSDBUser, IDSGroup, IDSOrganisation,
 * IDSSpace, IDSTool, IDSGroupMembership) and the IDS_ contract types, flattening most entity
 * columns into lists of name/value IDS_Parameter records and reading them back by name. The key
 * strings written by the outbound copies are the same ones the inbound copies look up through
 * GetParameterByName, so a renamed key must change on both sides. User data passes through
 * IDSDBUser: an IDSUser is wrapped first, then CopyFromDBUser builds the contract object, with an
 * extended flag adding credential and audit entries. Short-integer flags leave as "True"/"False"
 * text and are parsed back case-insensitively. The class also stamps creation and modification
 * metadata on IALUObject entities and picks the table mapping for the configured database type.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.Security.Cryptography;
using System.Text;
using Melnotro.NetConfiguration.Classes;
using IDS.Contract;
using IDS.Data;
using IDS.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace IDS.Classes
{
    /// <summary>
    /// Stateless extension methods; apart from the configuration and Helper values they read, every
    /// result depends only on the arguments, and each copy method writes into the object it
    /// extends.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Maps an entity to its table. When the configured database type is DatabaseType.Oracle,
        /// the table is placed in a schema named after the configured database user; for any other
        /// type the schema is left to the provider's default.
        /// </summary>
        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {
            var dbType = AppsServerConfigWrapper.Instance.DbType;
            if (dbType == DatabaseType.Oracle)
            {
                // The user name is upper-cased with the current culture before use as the schema,
                // so a configured name in any letter case gives the same schema string.
                konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
            }
            else
            {
                konfiguration.ToTable(tblName);
            }

        }
        /// <summary>
        /// Marks an entity as modified now by the current user. Unlike InitializeNewObject, a null
        /// CurrentUserGuid is stored as null rather than replaced, and the creation fields are left
        /// untouched.
        /// </summary>
        public static void ObjectUpdated(this IALUObject aluObject, ActionRequest actionRequest)
        {
            aluObject.LastModifiedAt = Helper.DateTimeUtcNow;
            aluObject.LastModifiedByGuid = actionRequest.CurrentUserGuid;
        }
        /// <summary>
        /// Stamps an entity as newly created by the request's user. With isNew left at true a fresh
        /// Guid always replaces any existing one; passing false keeps a non-empty Guid and only
        /// fills one in when it is null or empty.
        /// </summary>
        public static void InitializeNewObject(this IALUObject aluObject, ActionRequest actionRequest, bool isNew = true)
        {
            if (isNew || string.IsNullOrEmpty(aluObject.Guid))
            {
                aluObject.Guid = Helper.GetNewGuid();
            }
            aluObject.CreatedAt = Helper.DateTimeUtcNow;
            // Reads back the stored CreatedAt instead of asking Helper for the time again, so both
            // timestamps on a new object are exactly equal.
            aluObject.LastModifiedAt = aluObject.CreatedAt;
            // A null current user is stored as an empty string in both audit fields, so these
            // fields never end up null after initialisation; Hrid gets the same treatment below
            // while a non-null Hrid is kept.
            aluObject.CreatedByGuid = actionRequest.CurrentUserGuid != null ? actionRequest.CurrentUserGuid : string.Empty;
            aluObject.LastModifiedByGuid = actionRequest.CurrentUserGuid != null ? actionRequest.CurrentUserGuid : string.Empty;
            aluObject.Hrid = aluObject.Hrid != null ? aluObject.Hrid : string.Empty;
        }
        /// <summary>
        /// Returns the MD5 digest of the text as 32 lowercase hexadecimal characters (16 bytes, two
        /// characters each). A null string throws from Encoding.GetBytes.
        /// </summary>
        public static string GetMD5(this string text)
        {
            var hash = MD5.Create();

            // ASCII encoding replaces every character outside the 7-bit range with '?', so the
            // digest is taken over those substituted bytes, not over the original characters.
            var input = Encoding.ASCII.GetBytes(text);
            var hashMd5 = hash.ComputeHash(input);

            // step 2, convert byte array to hex string
            var sb = new StringBuilder();
            foreach (var t in hashMd5)
            {
                // "X2" writes each byte as two uppercase hex digits with a leading zero (byte 10
                // gives "0A"); the ToLower below turns the whole string into lowercase.
                sb.Append(t.ToString("X2"));
            }
            return sb.ToString().ToLower();
        }
        /// <summary>
        /// Appends a membership's columns as parameter records to an existing list; Records must
        /// already be non-null, and nothing is cleared first, so calling it twice on the same
        /// object duplicates every key.
        /// </summary>
        public static void CopyFromDBGroupMembership(this IDS_Parameters idsParam, IDSGroupMembership groupMembership)
        {
            idsParam.Records.Add(new IDS_Parameter { Name = "Guid", Value = groupMembership.Guid });
            idsParam.Records.Add(new IDS_Parameter { Name = "GroupId", Value = groupMembership.GroupGuid });
            idsParam.Records.Add(new IDS_Parameter { Name = "UserId", Value = groupMembership.UserGuid });
            idsParam.Records.Add(new IDS_Parameter { Name = "TaskId", Value = groupMembership.TaskGuid });
            // Only the value 1 counts as active; 0, 2 or any other number yields "False".
            idsParam.Records.Add(new IDS_Parameter { Name = "IsActive", Value = (groupMembership.Active == 1).ToString() });
            idsParam.Records.Add(new IDS_Parameter { Name = "CreatedByGUID", Value = groupMembership.CreatedByGuid });
            idsParam.Records.Add(new IDS_Parameter { Name = "LastModifiedByGUID", Value = groupMembership.LastModifiedByGuid });
            idsParam.Records.Add(new IDS_Parameter { Name = "CreatedAt", Value = FormatDateTimeForDB(groupMembership.CreatedAt) });
            idsParam.Records.Add(new IDS_Parameter { Name = "LastModifiedAt", Value = FormatDateTimeForDB(groupMembership.LastModifiedAt) });
        }

        /// <summary>
        /// Fills a contract user from a database user. Null text columns on the top-level fields
        /// become empty strings, while the parameter values below are copied as they are, nulls
        /// included; extended adds the stored password and audit entries, and Groups is always
        /// rebuilt.
        /// </summary>
        public static void CopyFromDBUser(this IDS_User newIdsUser, IDSDBUser idsDbUser, bool extended)
        {
            newIdsUser.UserId = idsDbUser.Guid != null ? idsDbUser.Guid : string.Empty;
            newIdsUser.AccountId = idsDbUser.OrganisationGuid != null ? idsDbUser.OrganisationGuid : string.Empty;
            newIdsUser.UserName = idsDbUser.UserName != null ? idsDbUser.UserName : string.Empty;
            newIdsUser.FirstName = idsDbUser.FirstName != null ? idsDbUser.FirstName : string.Empty;
            newIdsUser.LastName = idsDbUser.LastName != null ? idsDbUser.LastName : string.Empty;
            newIdsUser.FullName = idsDbUser.Name != null ? idsDbUser.Name : string.Empty;
            newIdsUser.Email = idsDbUser.Email != null ? idsDbUser.Email : string.Empty;
            // Without an organisation the contract user's Organisation field is left at whatever
            // it held before the call.
            if (idsDbUser.Organisation != null)
            {
                newIdsUser.Organisation = idsDbUser.Organisation.Name != null ? idsDbUser.Organisation.Name : string.Empty;
            }
            // The login date is set to the current time at copy time, not read from the database
            // user.
            newIdsUser.LastLoginDate = Helper.DateTimeUtcNow;
            newIdsUser.LastModifiedDate = idsDbUser.LastModifiedAt;
            // True only when the user's own Guid equals the primary administrator Guid, ignoring
            // letter case; a null or empty administrator Guid always gives false.
            newIdsUser.PrimaryAdministrator = !string.IsNullOrEmpty(idsDbUser.PrimaryAdministratorGuid) && idsDbUser.PrimaryAdministratorGuid.Equals(idsDbUser.Guid, System.StringComparison.OrdinalIgnoreCase);
            newIdsUser.Domain = idsDbUser.Domain;
            newIdsUser.AuthType = (IDS_AuthType)idsDbUser.AuthType;
            // Parameters is replaced with a new list, so entries from an earlier call are dropped;
            // AutoSync and ReputationPoints come first and the others are appended after them in
            // order.
            newIdsUser.Parameters = new IDS_Parameters
            {
                Records = new _IDS_ParameterList
                {
                    new IDS_Parameter
                    {
                        // AutoSync becomes "True" only when the column is 1; ReputationPoints
                        // falls back to "0" when Points has no value, and is formatted with the
                        // invariant culture.
                        Name = "AutoSync",
                        Value = (idsDbUser.AutoSync == 1).ToString()
                    },               
                    new IDS_Parameter
                    {
                        Name = "ReputationPoints",
                        Value = (idsDbUser.Points.HasValue ? idsDbUser.Points.GetValueOrDefault() : 0).ToString(CultureInfo.InvariantCulture)
                    },
            }
            };
            // The host name comes from Helper's lazily computed value, so every user copied in one
            // process reports the same host.
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "IDSHostName", Value = Helper.CompName.Value });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "Salutation", Value = idsDbUser.Salutation });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "Phone", Value = idsDbUser.Phone });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "Fax", Value = idsDbUser.Fax });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "WebSite", Value = idsDbUser.WebSite });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "Country", Value = idsDbUser.MailingCountry });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "Badges", Value = idsDbUser.Badges });
            // Any Active value other than 1 gives "False", matching the other flag conversions in
            // this class.
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "IsActive", Value = (idsDbUser.Active == 1).ToString(CultureInfo.InvariantCulture) });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "ActivationStatus", Value = idsDbUser.ActivationStatus });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "ExampleWork", Value = idsDbUser.ExampleWork });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "Experience", Value = idsDbUser.Experience });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "Specialties", Value = idsDbUser.Specialties });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "CurrentPosition", Value = idsDbUser.CurrentPosition });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "ProfilePicture", Value = idsDbUser.Picture });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "TimeZoneSidKey", Value = idsDbUser.TimeZone });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "LanguageLocaleKey", Value = idsDbUser.LanguageLocale });
            newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "LocaleSidKey", Value = idsDbUser.Locale });

            // Extended output carries the stored Password column under the key PasswordMD5, plus
            // creator, modifier and both audit timestamps in FormatDateTimeForDB's format.
            if (extended)
            {
                newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "PasswordMD5", Value = idsDbUser.Password });
                newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "CreatedByGUID", Value = idsDbUser.CreatedByGuid });
                newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "LastModifiedByGUID", Value = idsDbUser.LastModifiedByGuid });
                newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "CreatedAt", Value = FormatDateTimeForDB(idsDbUser.CreatedAt) });
                newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "LastModifiedAt", Value = FormatDateTimeForDB(idsDbUser.LastModifiedAt) });
            }

            // IsAdmin is added only when the user has at least one admin record; otherwise the key
            // is absent rather than set to "False".
            if (idsDbUser.Admins != null && idsDbUser.Admins.Count > 0)
                newIdsUser.Parameters.Records.Add(new IDS_Parameter { Name = "IsAdmin", Value = "True" });
            // Groups is reset to an empty list even when the database user has no groups, so
            // callers always see a non-null collection.
            newIdsUser.Groups = new IDS_Assets
            {
                Records = new _IDS_ParametersList()
            };
            // Each group contributes one record list with just Name, GroupId and AccountId, in
            // that order; no audit or active fields are included here.
            if (idsDbUser.Groups != null && idsDbUser.Groups.Count > 0)
            {
                foreach (var idsGroup in idsDbUser.Groups)
                {
                    var group = new IDS_Parameters
                    {
                        Records = new _IDS_ParameterList()
                    };
                    group.Records.Add(new IDS_Parameter { Name = "Name", Value = idsGroup.Name });
                    group.Records.Add(new IDS_Parameter { Name = "GroupId", Value = idsGroup.Guid });
                    group.Records.Add(new IDS_Parameter { Name = "AccountId", Value = idsGroup.OrganisationGuid });
                    newIdsUser.Groups.Records.Add(group);
                }
            }
        }

        /// <summary>
        /// Looks up the first record whose Name matches exactly, with ordinal, case-sensitive
        /// comparison; later duplicates are ignored. Returns null both when the name is missing and
        /// when the matching record's value is null, so callers cannot tell the two apart.
        /// </summary>
        public static string GetParameterByName(this _IDS_ParameterList list, string parameterName)
        {
            // A null list throws ArgumentNullException from FirstOrDefault; an empty list returns
            // null.
            var param = list.FirstOrDefault(x => x.Name == parameterName);
            return param == null ? null : param.Value;
        }

        /// <summary>
        /// Same lookup as the overload above, run against the Records collection of an
        /// IDS_Parameters wrapper; Records must be non-null.
        /// </summary>
        public static string GetParameterByName(this IDS_Parameters list, string parameterName)
        {
            var param = list.Records.FirstOrDefault(x => x.Name == parameterName);
            return param == null ? null : param.Value;
        }

        /// <summary>
        /// Copies a contract user back onto an IDSUser entity. AccountId and FullName keep the
        /// entity's current values when they are null, while the other top-level fields are
        /// overwritten even with null. Parameters.Records must be non-null.
        /// </summary>
        public static void CopyFromIDSDbUser(this IDSUser idsDbUser, IDS_User idsUser, bool extended = false)
        {
            idsDbUser.Guid = idsUser.UserId;
            idsDbUser.OrganisationGuid = idsUser.AccountId ?? idsDbUser.OrganisationGuid;
            idsDbUser.UserName = idsUser.UserName;
            idsDbUser.FirstName = idsUser.FirstName;
            idsDbUser.LastName = idsUser.LastName;
            idsDbUser.Name = idsUser.FullName ?? idsDbUser.Name;
            idsDbUser.Email = idsUser.Email;
            // The password is read from a PlainPassword parameter, a key that CopyFromDBUser never
            // writes, so it is only set when the caller adds that key; otherwise Password becomes
            // null.
            idsDbUser.Password = idsUser.Parameters.Records.GetParameterByName("PlainPassword");
            idsDbUser.LastModifiedAt = idsUser.LastModifiedDate;
            idsDbUser.Phone = idsUser.Parameters.Records.GetParameterByName("Phone");
            idsDbUser.Domain = idsUser.Domain;
            idsDbUser.AuthType = (short) idsUser.AuthType;
            // A missing AutoSync key counts as "false". The comparison is case-insensitive: "True"
            // and "true" both give 1, and any other text, such as "yes" or "1", gives 0.
            var autosyncValue = idsUser.Parameters.Records.GetParameterByName("AutoSync") ?? "false";
            idsDbUser.AutoSync = Convert.ToInt16(autosyncValue.ToLower() == "true" ? 1 : 0);

            if (extended)
            {
                // The administrator Guid is set only when the flag is true; a false flag leaves
                // any existing value unchanged.
                if (idsUser.PrimaryAdministrator)
                {
                    idsDbUser.PrimaryAdministratorGuid = idsUser.UserId;
                }
                var reputationPoints = idsUser.Parameters.Records.GetParameterByName("ReputationPoints");
                // A missing or empty value leaves Points unchanged. Convert.ToInt32 parses with
                // the current culture and throws FormatException on non-numeric text such as
                // "ten", or OverflowException for numbers outside Int32.
                if (!string.IsNullOrEmpty(reputationPoints))
                {
                    idsDbUser.Points = Convert.ToInt32(reputationPoints);
                }

                idsDbUser.Salutation = idsUser.Parameters.Records.GetParameterByName("Salutation");
                idsDbUser.Fax = idsUser.Parameters.Records.GetParameterByName("Fax");
                idsDbUser.WebSite = idsUser.Parameters.Records.GetParameterByName("WebSite");
                idsDbUser.MailingCountry = idsUser.Parameters.Records.GetParameterByName("Country");
                idsDbUser.Badges = idsUser.Parameters.Records.GetParameterByName("Badges");
                idsDbUser.ActivationStatus = idsUser.Parameters.Records.GetParameterByName("ActivationStatus");
                idsDbUser.ExampleWork = idsUser.Parameters.Records.GetParameterByName("ExampleWork");
                idsDbUser.Experience = idsUser.Parameters.Records.GetParameterByName("Experience");
                idsDbUser.Specialties = idsUser.Parameters.Records.GetParameterByName("Specialties");
                idsDbUser.CurrentPosition = idsUser.Parameters.Records.GetParameterByName("CurrentPosition");
                idsDbUser.Picture = idsUser.Parameters.Records.GetParameterByName("ProfilePicture");
                idsDbUser.TimeZone = idsUser.Parameters.Records.GetParameterByName("TimeZoneSidKey");
                idsDbUser.LanguageLocale = idsUser.Parameters.Records.GetParameterByName("LanguageLocaleKey");
                idsDbUser.Locale = idsUser.Parameters.Records.GetParameterByName("LocaleSidKey");
                // Only the modifier Guid is read back from the audit entries; creator and
                // timestamps on the entity are not touched by this copy.
                idsDbUser.LastModifiedByGuid = idsUser.Parameters.Records.GetParameterByName("LastModifiedByGUID");
            }
        }

        /// <summary>
        /// Rebuilds a contract user in extended form from an entity, wrapping it in IDSDBUser first
        /// so the shared CopyFromDBUser mapping is used.
        /// </summary>
        public static void CopyFromIDSUser(this IDS_User idsUser, IDSUser user)
        {
            var idsDbUser = new IDSDBUser(user);
            idsUser.CopyFromDBUser(idsDbUser, true);
        }

        /// <summary>
        /// Non-extended counterpart of CopyFromIDSUser that returns a new contract user without
        /// password or audit entries.
        /// </summary>
        public static IDS_User ToIdsUser(this IDSUser user)
        {
            var newIdsUser = new IDS_User();
            var idsDbUser = new IDSDBUser(user);

            newIdsUser.CopyFromDBUser(idsDbUser, false);

            return newIdsUser;
        }

        /// <summary>
        /// Appends a group's columns as parameter records, creating the list when it is null so a
        /// freshly constructed IDS_Parameters can be passed in.
        /// </summary>
        public static void CopyFromIDSGroupToIDSParameters(this IDS_Parameters group, IDSGroup idsGroup, int? membersCount = null)
        {
            if (group.Records == null)
            {
                group.Records = new _IDS_ParameterList();
            }
            group.Records.Add(new IDS_Parameter { Name = "Name", Value = idsGroup.Name });
            group.Records.Add(new IDS_Parameter { Name = "GroupId", Value = idsGroup.Guid});
            group.Records.Add(new IDS_Parameter { Name = "AccountId", Value = idsGroup.OrganisationGuid});
            group.Records.Add(new IDS_Parameter { Name = "IsActive", Value = (idsGroup.Active == 1).ToString()});
            group.Records.Add(new IDS_Parameter { Name = "CreatedByGUID", Value = idsGroup.CreatedByGuid});
            group.Records.Add(new IDS_Parameter { Name = "LastModifiedByGUID", Value = idsGroup.LastModifiedByGuid });
            group.Records.Add(new IDS_Parameter { Name = "CreatedAt", Value = FormatDateTimeForDB(idsGroup.CreatedAt) });
            group.Records.Add(new IDS_Parameter { Name = "LastModifiedAt", Value = FormatDateTimeForDB(idsGroup.LastModifiedAt) });
            // MemberCount is written only when a count is supplied; a count of 0 is still written
            // as "0".
            if (membersCount != null)
            {
                group.Records.Add(new IDS_Parameter { Name = "MemberCount", Value = membersCount.ToString() });                    
            }
        }

        /// <summary>
        /// Builds a full account view from an organisation and lists that the caller has already
        /// loaded. Parameters, Groups and Users are replaced with new collections, so the account
        /// holds nothing from before the call. The groups, users and sessions lists must be
        /// non-null, since each is enumerated.
        /// </summary>
        public static void CopyFromDBOrganisation(this IDS_Account account, IDSOrganisation organisation, List<IDSGroup> groups, List<IDSDBUser> users, List<IDSGroupMembership> groupMemberships, List<IDSSessionLog> sessions, bool extended = true)
        {
            account.Parameters = new IDS_Parameters() { Records = new _IDS_ParameterList() };
            account.Groups = new IDS_Assets
            {
                Records = new _IDS_ParametersList()
            };
            account.Users = new IDS_Users() { Records = new _IDS_UserList() };
            account.AccountId = organisation.Guid;
            account.AccountName = organisation.Name;
            account.Site = organisation.WebSite;
            account.Parameters.Records.Clear();
            account.Parameters.Records.Add(new IDS_Parameter { Name = "Phone", Value = organisation.Phone });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "Fax", Value = organisation.Fax });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "WebSite", Value = organisation.WebSite });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "CurrencyISOCode", Value = organisation.CurrencyISOCode });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "BillingStreet", Value = organisation.BillingStreet });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "BillingCity", Value = organisation.BillingCity });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "BillingState", Value = organisation.BillingState });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "BillingCountry", Value = organisation.BillingCountry });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "BillingPostalCode", Value = organisation.BillingPostalCode });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "ShippingStreet", Value = organisation.ShippingStreet });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "ShippingCity", Value = organisation.ShippingCity });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "ShippingState", Value = organisation.ShippingState });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "ShippingCountry", Value = organisation.ShippingCountry });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "ShippingPostalCode", Value = organisation.ShippingPostalCode });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "AccountPicture", Value = organisation.Picture });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "AccountDescription", Value = organisation.Description });
            // Points, AccountType and the three flags are written with the invariant culture; each
            // flag gives "True" only for the value 1.
            account.Parameters.Records.Add(new IDS_Parameter { Name = "MelnotroLivePoints", Value = organisation.Points.ToString(CultureInfo.InvariantCulture) });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "AllowDisplayUsers", Value = (organisation.AllowDisplayUsers == 1).ToString(CultureInfo.InvariantCulture) });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "IsPublic", Value = (organisation.IsPublic == 1).ToString(CultureInfo.InvariantCulture) });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "IsActive", Value = (organisation.Active == 1).ToString(CultureInfo.InvariantCulture) });
            account.Parameters.Records.Add(new IDS_Parameter { Name = "AccountType", Value = organisation.AccountType.ToString(CultureInfo.InvariantCulture) });
            // extended defaults to true here, unlike the user copies, so audit and primary
            // administrator entries are included unless the caller turns them off.
            if (extended)
            {
                account.Parameters.Records.Add(new IDS_Parameter { Name = "PrimaryAdministratorGUID", Value = organisation.PrimaryAdministratorGuid });
                account.Parameters.Records.Add(new IDS_Parameter { Name = "CreatedByGUID", Value = organisation.CreatedByGuid });
                account.Parameters.Records.Add(new IDS_Parameter { Name = "LastModifiedByGUID", Value = organisation.LastModifiedByGuid });
                account.Parameters.Records.Add(new IDS_Parameter { Name = "CreatedAt", Value = FormatDateTimeForDB(organisation.CreatedAt) });
                account.Parameters.Records.Add(new IDS_Parameter { Name = "LastModifiedAt", Value = FormatDateTimeForDB(organisation.LastModifiedAt) });
            }
            // Groups get the same three-field form as in CopyFromDBUser.
            foreach (var idsGroup in groups)
            {
                var group = new IDS_Parameters();
                group.Records = new _IDS_ParameterList();
                group.Records.Add(new IDS_Parameter { Name = "Name", Value = idsGroup.Name });
                group.Records.Add(new IDS_Parameter { Name = "GroupId", Value = idsGroup.Guid });
                group.Records.Add(new IDS_Parameter { Name = "AccountId", Value = idsGroup.OrganisationGuid });
                account.Groups.Records.Add(group);
            }
            // Users are copied in non-extended form, so no password or audit entries reach the
            // account view.
            foreach (var idsUser in users)
            {
                var user = new IDS_User();
                user.CopyFromDBUser(idsUser, false);
                // A user is flagged LoggedIn when any session's UserGuid equals the user's Guid
                // with case-sensitive comparison. With no matching session the key is absent, not
                // "False".
                var loggedIn = sessions.Any(x => x.UserGuid.Equals(user.UserId));
                if (loggedIn)
                {
                    user.Parameters.Records.Add(new IDS_Parameter { Name = "LoggedIn", Value = "True" });
                }
                account.Users.Records.Add(user);
            }
        }

        /// <summary>
        /// Copies a contract account back onto an organisation. Guid, name, address and descriptive
        /// fields are overwritten even when the key is missing, which stores null; the three flags
        /// are the only fields that keep their current value when absent.
        /// </summary>
        public static void CopyFromIDSAccount(this IDSOrganisation organisation, IDS_Account account)
        {
            organisation.Guid = account.AccountId;
            organisation.Name = account.AccountName;
            // account.Parameters and its Records must be non-null, or the lookup throws.
            organisation.WebSite = account.Parameters.GetParameterByName("WebSite");
            organisation.Phone = account.Parameters.GetParameterByName("Phone");
            organisation.Fax = account.Parameters.GetParameterByName("Fax");
            organisation.CurrencyISOCode = account.Parameters.GetParameterByName("CurrencyISOCode");
            organisation.BillingStreet = account.Parameters.GetParameterByName("BillingStreet");
            organisation.BillingCity = account.Parameters.GetParameterByName("BillingCity");
            organisation.BillingState = account.Parameters.GetParameterByName("BillingState");
            organisation.BillingPostalCode = account.Parameters.GetParameterByName("BillingPostalCode");
            organisation.BillingCountry = account.Parameters.GetParameterByName("BillingCountry");

            organisation.ShippingStreet = account.Parameters.GetParameterByName("ShippingStreet");
            organisation.ShippingCity = account.Parameters.GetParameterByName("ShippingCity");
            organisation.ShippingState = account.Parameters.GetParameterByName("ShippingState");
            organisation.ShippingPostalCode = account.Parameters.GetParameterByName("ShippingPostalCode");
            organisation.ShippingCountry = account.Parameters.GetParameterByName("ShippingCountry");

            organisation.Picture = account.Parameters.GetParameterByName("AccountPicture");
            organisation.Description = account.Parameters.GetParameterByName("AccountDescription");
            // A missing key falls back to the current value rendered as "True" or "False", so it
            // round-trips unchanged; present text equal to "true" in any case gives 1, anything
            // else 0. For example, IsPublic 1 with no key gives "True", then "true", then "1",
            // then 1.
            organisation.AllowDisplayUsers = Convert.ToInt16((account.Parameters.GetParameterByName("AllowDisplayUsers") ?? (organisation.AllowDisplayUsers == 1).ToString()).ToLower() == "true" ? "1" : "0");
            organisation.IsPublic = Convert.ToInt16((account.Parameters.GetParameterByName("IsPublic") ?? (organisation.IsPublic == 1).ToString()).ToLower() == "true" ? "1" : "0");
            organisation.Active = Convert.ToInt16((account.Parameters.GetParameterByName("IsActive") ?? (organisation.Active == 1).ToString()).ToLower() == "true" ? "1" : "0");
        }

        /// <summary>
        /// Copies a contract space onto an entity; the entity's Guid is never set here, so it keeps
        /// whatever identity it already had.
        /// </summary>
        public static void CopyFromIDSSpace(this IDSSpace space, IDS_Space idsSpace)
        {
            space.Name = idsSpace.Name;
            space.Domain = idsSpace.Domain;
            space.IsPublic = (short)(idsSpace.IsPublic ? 1 : 0);
            space.ParentSpaceGuid = idsSpace.ParentSpaceID;
            // A null AccountId keeps the entity's organisation; ParentSpaceID and GroupId, by
            // contrast, overwrite even when null.
            space.OrganisationGuid = idsSpace.AccountId ?? space.OrganisationGuid;
            space.GroupGuid = idsSpace.GroupId;
            space.DefaultLanguage = idsSpace.DefaultLanguage;
            // Parameters is passed through as one opaque value with no parsing.
            space.Parameters = idsSpace.Parameters;
        }

        /// <summary>
        /// Builds a contract space from an entity; IsPublic is true only for the stored value 1,
        /// and a null Parameters value becomes an empty string.
        /// </summary>
        public static IDS_Space ToIdsSpace(this IDSSpace space)
        {
            return new IDS_Space
            {
                SpaceID = space.Guid,
                Name = space.Name,
                Domain = space.Domain,
                IsPublic = space.IsPublic == 1,
                ParentSpaceID = space.ParentSpaceGuid,
                AccountId = space.OrganisationGuid,
                GroupId = space.GroupGuid,
                DefaultLanguage = space.DefaultLanguage,
                Parameters = space.Parameters ?? string.Empty
            };
        }

        /// <summary>
        /// Copies a contract tool onto an entity; as with spaces, the entity's Guid is left
        /// unchanged.
        /// </summary>
        public static void CopyFromIDSTool(this IDSTool tool, IDS_Tool idsTool)
        {
            tool.SpaceGuid = idsTool.SpaceID;
            tool.Name = idsTool.Name;
            tool.Url = idsTool.URL;
            tool.Category = idsTool.Category;
            tool.Order = idsTool.Order;
            // The enum or numeric visibility is narrowed to short for storage, and the footer flag
            // is stored as 1 or 0.
            tool.Visibility = (short)idsTool.Visibility;
            tool.Language = idsTool.Language;
            tool.IsFooterItem = (short)(idsTool.IsFooterItem ? 1 : 0);
            tool.Parameters = idsTool.Parameters;
        }

        /// <summary>
        /// Builds a contract tool from an entity; IsFooterItem is true only for 1, and Parameters
        /// is copied as is, so a null stays null, unlike ToIdsSpace.
        /// </summary>
        public static IDS_Tool ToIdsTool(this IDSTool tool)
        {
            return new IDS_Tool
            {
                ToolID = tool.Guid,
                SpaceID = tool.SpaceGuid,
                Name = tool.Name,
                URL = tool.Url,
                Category = tool.Category,
                Order = tool.Order,
                Visibility = tool.Visibility,
                Language = tool.Language,
                IsFooterItem = tool.IsFooterItem == 1,
                Parameters = tool.Parameters
            };
        }

        /// <summary>
        /// Formats audit timestamps for parameter values. The DateTime is used as given, with no
        /// conversion between time zones.
        /// </summary>
        private static string FormatDateTimeForDB(DateTime dateTime)
        {
            // The "ffff" part truncates to ten-thousandths of a second, so 0.12349 seconds becomes
            // "1234". The ':' separators follow the current culture's time separator.
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss.ffff");
        }

    }
}
