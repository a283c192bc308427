/*
 * Fixed strings and numbers shared across the IDS code: display and contact text, activation
 * states, account-type codes, email template keys, property-name keys for accounts, users, groups,
 * spaces and memberships, event kinds, a default organisation GUID and an error message. Every
 * member is a const, and C# copies a const value into each caller when it compiles. Changing a
 * value here therefore only takes effect in other assemblies once they are rebuilt.
 */
namespace IDS.Classes
{
  public static class Constants
  {
    #region Plugin Generic Membership Property Names and Constants
    public const string MelnotroName = "Example Vendor";

    public const string MelnotroSupportEmail = "Example Vendor<support@vendor.example>";

    //Activation status
    public const string ActivationStatusActive = "Active";
    /// <summary>
    /// These values match only on exact text, including the space and capitals in "Requires
    /// Activation". IIDSUser.ActivationStatus is the plain string property that can hold them.
    /// </summary>
    public const string ActivationStatusRequiresActivation = "Requires Activation";
    public const string ActivationStatusInactive = "Inactive";

    //Password
    public const double ResetPasswordTokenLifeTime = 1; //Reset Password token live time in day

    //Account Type
    public const int AccountTypeSalesForce = 0;
    /// <summary>
    /// The account-type codes are ints, while IIDSOrganisation.AccountType is a short. Assigning a
    /// constant code to it compiles only while the value stays within short range, up to 32767.
    /// </summary>
    public const int AccountTypePersonal = 1;

    //Max batch query
    public const int MaxBatchPerQuery = 500;

    //Email
    public const string EmailCharset = "utf-8";
    /// <summary>
    /// Email bodies and subjects are referred to by short keys rather than by literal text. Each
    /// content key has a matching subject key with the same number, such as IML0001 with IMLS001,
    /// so a new message needs both.
    /// </summary>
    public const string MelnotroPasswordResetContent = "IML0001";
    public const string MelnotroPasswordResetSubject = "IMLS001";
    public const string MelnotroLiveWelcomeContent = "IML0002";
    public const string MelnotroLiveWelcomeSubject = "IMLS002";
    public const string MelnotroLiveActivateContent = "IML0003";
    public const string MelnotroLiveActivateSubject = "IMLS003";
    public const string MelnotroLiveActivateLinkContent = "IML0004";
    public const string MelnotroLiveActivateLinkSubject ="IMLS004";
    public const string ContactSupport = "";

    /// <summary>
    /// The audit keys spell GUID in capitals, unlike the CreatedByGuid and LastModifiedByGuid
    /// properties of IALUObject. They cannot stand in for those property names in a case-sensitive
    /// lookup.
    /// </summary>
    public const string IDSCreatedByGUID = "CreatedByGUID";
    public const string IDSLastModifiedByGUID = "LastModifiedByGUID";
    public const string IDSCreatedAt = "CreatedAt";
    public const string IDSLastModifiedAt = "LastModifiedAt";
    public const string IDSActive = "IsActive";
    public const string IDSIsAdmin = "IsAdmin";

    /// <summary>
    /// "Phone", "Fax" and "WebSite" are the same strings as the user keys below, so the key alone
    /// does not tell an account field from a user field.
    /// </summary>
    public const string IDSAccountPhone = "Phone";
    public const string IDSAccountFax = "Fax";
    public const string IDSAccountWebSite = "WebSite";
    public const string IDSAccountCurrencyISOCode = "CurrencyISOCode";
    public const string IDSAccountBillingStreet = "BillingStreet";
    public const string IDSAccountBillingCity = "BillingCity";
    public const string IDSAccountBillingCountry = "BillingCountry";
    public const string IDSAccountBillingState = "BillingState";
    public const string IDSAccountBillingPostalCode = "BillingPostalCode";
    public const string IDSAccountShippingStreet = "ShippingStreet";
    public const string IDSAccountShippingCity = "ShippingCity";
    public const string IDSAccountShippingCountry = "ShippingCountry";
    public const string IDSAccountShippingState = "ShippingState";
    public const string IDSAccountShippingPostalCode = "ShippingPostalCode";
    public const string IDSAccountPicture = "AccountPicture";
    public const string IDSAccountDescription = "AccountDescription";
    public const string IDSAccountAllowDisplayUsers = "AllowDisplayUsers";
    public const string IDSAccountAccountType = "AccountType";
    public const string IDSAccountIsPublic = "IsPublic";
    public const string IDSAccountMelnotroLivePoints = "MelnotroLivePoints";
    public const string IDSAccountPrimaryAdministratorGUID = "PrimaryAdministratorGUID";

    public const string IDSUserMelnotroLiveFeatureSet = "MelnotroLiveFeatureSet";
    public const string IDSUserUserRightsString = "UserRightsString";
    public const string IDSUserSalutation = "Salutation";
    public const string IDSUserPhone = "Phone";
    public const string IDSUserFax = "Fax";
    public const string IDSUserWebSite = "WebSite";
    public const string IDSUserCountry = "Country";
    public const string IDSUserActivationStatus = "ActivationStatus";
    public const string IDSUserBadges = "Badges";
    public const string IDSUserReputationPoints = "ReputationPoints";
    public const string IDSHostName = "IDSHostName";
    public const string IDSUserExampleWork = "ExampleWork";
    public const string IDSUserExperience = "Experience";
    public const string IDSUserSpecialties = "Specialties";
    public const string IDSUserCurrentPosition = "CurrentPosition";
    public const string IDSUserProfilePicture = "ProfilePicture";
    public const string IDSUserTimeZoneSidKey = "TimeZoneSidKey";
    public const string IDSUserLanguageLocaleKey = "LanguageLocaleKey";
    public const string IDSUserLocaleSidKey = "LocaleSidKey";
    public const string IDSUserReferrer = "Referrer";
    public const string IDSUserReferrerDetails = "ReferrerDetails";
    public const string IDSUserHideEmail = "HideEmail";
    public const string IDSUserDisplayName = "DisplayName";
    public const string IDSUserAutoSync = "AutoSync";
    public const string IDSUserPasswordMD5 = "PasswordMD5";

    public const string GroupName = "Name";
    public const string GroupGroupId = "GroupId";
    public const string GroupAccountId = "AccountId";
    public const string GroupGlobal = "Global";
    public const string GroupMemberCount = "MemberCount";

    /// <summary>
    /// The space keys reuse the group constants, so SpaceName and SpaceAccountId always equal
    /// GroupName and GroupAccountId and change with them. Only SpaceSpaceId has its own value.
    /// </summary>
    public const string SpaceName = GroupName;
    public const string SpaceSpaceId = "SpaceId";
    public const string SpaceAccountId = GroupAccountId;

    public const string GroupMembershipGUID = "Guid";
    public const string GroupMembershipGroupId = "GroupId";
    public const string GroupMembershipUserId = "UserId";
    public const string GroupMembershipTaskId = "TaskId";

    //Event Kind
    public const string ADSEventLogin = "Login";
    /// <summary>
    /// Event kinds are free text, the same type as the eventKind parameter of DoAddIDSEvent. "Reset
    /// Password" contains a space.
    /// </summary>
    public const string ADSEventResetPassword = "Reset Password";
    public const string ADSEventWebMethod = "External Message";

    /// <summary>
    /// The GUID is written in upper case with hyphens, so a case-sensitive comparison with
    /// lower-case GUID text will not match.
    /// </summary>
    public const string DefaultOrganizationGuid = "81132D6C-88D1-42A0-8ABB-08B0393537B9";

    //Errors
    public const string ErrorDBSelectString = "Error retrieve data from database";
    #endregion // Plugin Generic Membership Property Names and Constants
  }
}
