// IDS wire data contracts (http://tempuri.org/): the client copy of those in 019's IDS.Contract.

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy
{
    /// <summary>
    /// Name, Namespace and ItemName together fix the XML shape: a _StringList element in the
    /// tempuri.org namespace with one item element per string. Changing any of them changes the XML
    /// this proxy reads and writes.
    /// </summary>
    [CollectionDataContract(Name = "_StringList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _StringList : List<string>
    {
    }

    /// <summary>
    /// Each IDS_Parameter is written as an item element. IDS_Parameters.Records uses this list.
    /// </summary>
    [CollectionDataContract(Name = "_IDS_ParameterList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_ParameterList : List<IDS_Parameter>
    {
    }

    /// <summary>
    /// Each element here is a whole IDS_Parameters set, so IDS_Assets.Records is a list of lists of
    /// name/value pairs.
    /// </summary>
    [CollectionDataContract(Name = "_IDS_ParametersList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_ParametersList : List<IDS_Parameters>
    {
    }

    /// <summary>
    /// This is the list type behind IDS_Users.Records.
    /// </summary>
    [CollectionDataContract(Name = "_IDS_UserList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_UserList : List<IDS_User>
    {
    }

    /// <summary>
    /// IDS_QueryAccounts.Records uses this list, one IDS_Account per item element.
    /// </summary>
    [CollectionDataContract(Name = "_IDS_AccountList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_AccountList : List<IDS_Account>
    {
    }

    /// <summary>
    /// IDS_QueryAppInstances.Records uses this list.
    /// </summary>
    [CollectionDataContract(Name = "_IDS_AppInstanceList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_AppInstanceList : List<IDS_AppInstance>
    {
    }

    /// <summary>
    /// IDS_Spaces.Records uses this list.
    /// </summary>
    [CollectionDataContract(Name = "_IDS_SpaceList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_SpaceList : List<IDS_Space>
    {
    }

    /// <summary>
    /// IDS_Tools.Records uses this list.
    /// </summary>
    [CollectionDataContract(Name = "_IDS_ToolList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_ToolList : List<IDS_Tool>
    {
    }

    /// <summary>
    /// GetClientAccessLicensesResponse.AccessLicenses uses this list, one TAccessLicense per item
    /// element.
    /// </summary>
    [CollectionDataContract(Name = "_TAccessLicenseList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _TAccessLicenseList : List<TAccessLicense>
    {
    }

    /// <summary>
    /// It holds TFeaureBundle entries, each a bundle name with its required Features list.
    /// </summary>
    [CollectionDataContract(Name = "_TFeaureBundleList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _TFeaureBundleList : List<TFeaureBundle>
    {
    }

    /// <summary>
    /// SetLicensesMappingRequest.Mappings uses this list.
    /// </summary>
    [CollectionDataContract(Name = "_TFeaturesMappingList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _TFeaturesMappingList : List<TFeaturesMapping>
    {
    }

    [DataContract(Name = "IDS_Parameter", Namespace = "http://tempuri.org/")]
    public partial class IDS_Parameter : IExtensibleDataObject
    {
        /// <summary>
        /// Every data contract in this file implements IExtensibleDataObject. Elements the
        /// serializer does not recognise are kept here and written back out when the same object is
        /// serialized again.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Name has no Order, so it comes before Value (Order 1). Both are strings with
        /// EmitDefaultValue off, so a null is left out of the XML instead of being written as nil.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Value { get; set; }
    }

    [DataContract(Name = "IDS_Parameters", Namespace = "http://tempuri.org/")]
    public partial class IDS_Parameters : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// IsRequired means reading an IDS_Parameters that lacks a Records element throws a
        /// SerializationException. A null Records is still written, as a nil element.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _IDS_ParameterList Records { get; set; }
    }

    [DataContract(Name = "IDS_Assets", Namespace = "http://tempuri.org/")]
    public partial class IDS_Assets : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// The same required rule applies here. Each record is one IDS_Parameters, which makes this
        /// a nested name/value structure.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _IDS_ParametersList Records { get; set; }
    }

    [DataContract(Name = "IDS_User", Namespace = "http://tempuri.org/")]
    [KnownType(typeof(IDS_CreateUser))]
    public partial class IDS_User : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// The KnownType attribute on this class lets any member typed IDS_User carry an
        /// IDS_CreateUser, marked with xsi:type. UserId has no Order, so it is written first and
        /// AccountId (Order 1) follows.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string UserId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string AccountId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string UserName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string FirstName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string LastName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string FullName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string Email { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string Organisation { get; set; }

        /// <summary>
        /// DateTime is a value type and EmitDefaultValue stays on, so this element is always
        /// written. An unset value goes out as DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 8)]
        public System.DateTime LastLoginDate { get; set; }

        [DataMember(Order = 9)]
        public System.DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// A false PrimaryAdministrator is still written explicitly, never omitted.
        /// </summary>
        [DataMember(Order = 10)]
        public bool PrimaryAdministrator { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 11)]
        public string Domain { get; set; }

        [DataMember(Order = 12)]
        public IDS_AuthType AuthType { get; set; }

        /// <summary>
        /// This is a structured IDS_Parameters object, not a string. It is omitted when null
        /// because EmitDefaultValue is off.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 13)]
        public IDS_Parameters Parameters { get; set; }

        /// <summary>
        /// Groups reuses IDS_Assets, the same shape as IDS_Account.Groups and
        /// IDS_QueryGroups.Groups.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 14)]
        public IDS_Assets Groups { get; set; }
    }

    [DataContract(Name = "IDS_CreateUser", Namespace = "http://tempuri.org/")]
    public partial class IDS_CreateUser : IDS_User
    {
        /// <summary>
        /// A derived contract writes every inherited IDS_User member first. Password (no Order)
        /// follows, then Activate and SendEmail, so the password element comes after Groups.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Password { get; set; }

        /// <summary>
        /// Activate and SendEmail are bools with default emission, so false is written rather than
        /// dropped.
        /// </summary>
        [DataMember(Order = 1)]
        public bool Activate { get; set; }

        [DataMember(Order = 2)]
        public bool SendEmail { get; set; }
    }

    [DataContract(Name = "IDS_Users", Namespace = "http://tempuri.org/")]
    public partial class IDS_Users : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Records is required. A missing element fails deserialization, and a null list is written
        /// as nil.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _IDS_UserList Records { get; set; }
    }

    [DataContract(Name = "IDS_LoginResult", Namespace = "http://tempuri.org/")]
    public partial class IDS_LoginResult : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// SessionId is omitted when null. The reply then has no session element at all.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string SessionId { get; set; }

        /// <summary>
        /// Through the KnownType on IDS_User, this member may hold an IDS_CreateUser at runtime.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public IDS_User User { get; set; }

        /// <summary>
        /// AllowedFeatures is a _StringList with one item element per feature name. It is omitted
        /// entirely when null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public _StringList AllowedFeatures { get; set; }

        /// <summary>
        /// LastUseDate and PasswordExpired are value types, so both are always present in the XML.
        /// </summary>
        [DataMember(Order = 3)]
        public System.DateTime LastUseDate { get; set; }

        [DataMember(Order = 4)]
        public bool PasswordExpired { get; set; }
    }

    [DataContract(Name = "IDS_Account", Namespace = "http://tempuri.org/")]
    public partial class IDS_Account : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// String members are omitted when null. Wire order is AccountId, AccountName, Site, then
        /// the nested objects.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string AccountId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string AccountName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string Site { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public IDS_Parameters Parameters { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public IDS_Assets Groups { get; set; }

        /// <summary>
        /// Users nests a whole IDS_Users, whose own Records is required once the Users element is
        /// present.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public IDS_Users Users { get; set; }
    }

    [DataContract(Name = "IDS_AccountFilter", Namespace = "http://tempuri.org/")]
    public partial class IDS_AccountFilter : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// AccountIds is required: the filter must carry the element even if the list is empty. A
        /// null list is written as nil.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _StringList AccountIds { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string AccountName { get; set; }

        /// <summary>
        /// Modified is always written. An unset filter date goes out as DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 2)]
        public System.DateTime Modified { get; set; }

        [DataMember(Order = 3)]
        public bool GetExtraData { get; set; }
    }

    [DataContract(Name = "IDS_QueryAccounts", Namespace = "http://tempuri.org/")]
    public partial class IDS_QueryAccounts : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Done, RecordLocator and Records have no Order. The wire order is therefore alphabetical
        /// (Done, RecordLocator, Records), not declaration order.
        /// </summary>
        [DataMember]
        public bool Done { get; set; }

        /// <summary>
        /// A null RecordLocator is left out of the XML.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string RecordLocator { get; set; }

        [DataMember(IsRequired = true)]
        public _IDS_AccountList Records { get; set; }
    }

    [DataContract(Name = "IDS_Space", Namespace = "http://tempuri.org/")]
    public partial class IDS_Space : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Every string member here is omitted when null. IsPublic (Order 3) is always written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string SpaceID { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string Domain { get; set; }

        [DataMember(Order = 3)]
        public bool IsPublic { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string ParentSpaceID { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string AccountId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string GroupId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string DefaultLanguage { get; set; }

        /// <summary>
        /// Parameters is a plain string on a space, unlike the structured IDS_Parameters on users
        /// and accounts.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 8)]
        public string Parameters { get; set; }
    }

    [DataContract(Name = "IDS_Spaces", Namespace = "http://tempuri.org/")]
    public partial class IDS_Spaces : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Records is required, with the same nil-or-fail rule as the other list wrappers.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _IDS_SpaceList Records { get; set; }
    }

    [DataContract(Name = "IDS_Tool", Namespace = "http://tempuri.org/")]
    public partial class IDS_Tool : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// SpaceID on a tool links it to an IDS_Space.SpaceID value.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ToolID { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string SpaceID { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string URL { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string Category { get; set; }

        /// <summary>
        /// The property named Order holds data. The DataMember Order value 5 only positions its
        /// element and has nothing to do with the property's value.
        /// </summary>
        [DataMember(Order = 5)]
        public int Order { get; set; }

        /// <summary>
        /// Visibility is an int, so 0 is written as 0 and never omitted.
        /// </summary>
        [DataMember(Order = 6)]
        public int Visibility { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string Language { get; set; }

        [DataMember(Order = 8)]
        public bool IsFooterItem { get; set; }

        /// <summary>
        /// Parameters is again a plain string, as on IDS_Space.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 9)]
        public string Parameters { get; set; }
    }

    [DataContract(Name = "IDS_Tools", Namespace = "http://tempuri.org/")]
    public partial class IDS_Tools : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Records is required.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _IDS_ToolList Records { get; set; }
    }

    [DataContract(Name = "IDS_LicensesInfo", Namespace = "http://tempuri.org/")]
    public partial class IDS_LicensesInfo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Success has no Order, so it is written first. UserCount (1) and HasInfiniteLicenses (2)
        /// are always present.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        [DataMember(Order = 1)]
        public int UserCount { get; set; }

        [DataMember(Order = 2)]
        public bool HasInfiniteLicenses { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string TransactorName { get; set; }

        /// <summary>
        /// SerialNumbers and LicenseGUIDs are single strings, not lists, and are omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string SerialNumbers { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string LicenseGUIDs { get; set; }
    }

    [DataContract(Name = "TAccessLicense", Namespace = "http://tempuri.org/")]
    public partial class TAccessLicense : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// SeatCount has no Order and is written first, followed by DueDate and Features. Both
        /// value members are always emitted.
        /// </summary>
        [DataMember]
        public int SeatCount { get; set; }

        [DataMember(Order = 1)]
        public System.DateTime DueDate { get; set; }

        /// <summary>
        /// Features is required. A license read without it throws.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public _StringList Features { get; set; }
    }

    [DataContract(Name = "TFeaureBundle", Namespace = "http://tempuri.org/")]
    public partial class TFeaureBundle : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// BundleName is omitted when null. Features (Order 1) follows and is required.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string BundleName { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public _StringList Features { get; set; }
    }

    [DataContract(Name = "IDS_GroupFilter", Namespace = "http://tempuri.org/")]
    public partial class IDS_GroupFilter : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// GroupIds and OrganisationGUID both lack Order, so they come first in alphabetical order.
        /// Modified (2) and GetExtraData (3) follow.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _StringList GroupIds { get; set; }

        /// <summary>
        /// A null OrganisationGUID is left out of the filter XML.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string OrganisationGUID { get; set; }

        [DataMember(Order = 2)]
        public System.DateTime Modified { get; set; }

        [DataMember(Order = 3)]
        public bool GetExtraData { get; set; }
    }

    [DataContract(Name = "IDS_QueryGroups", Namespace = "http://tempuri.org/")]
    public partial class IDS_QueryGroups : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Done and RecordLocator have no Order and are written alphabetically. Groups (Order 2)
        /// follows them.
        /// </summary>
        [DataMember]
        public bool Done { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string RecordLocator { get; set; }

        /// <summary>
        /// Groups is an IDS_Assets object, not a required list, and is omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public IDS_Assets Groups { get; set; }
    }

    [DataContract(Name = "IDS_QueryAppInstances", Namespace = "http://tempuri.org/")]
    public partial class IDS_QueryAppInstances : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// These are the same Done and RecordLocator members as in the account and group queries.
        /// </summary>
        [DataMember]
        public bool Done { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string RecordLocator { get; set; }

        [DataMember(IsRequired = true)]
        public _IDS_AppInstanceList Records { get; set; }
    }

    [DataContract(Name = "IDS_AppInstance", Namespace = "http://tempuri.org/")]
    public partial class IDS_AppInstance : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// InstanceID, InstanceName and URL have no Order, so they are written alphabetically.
        /// Descriptions (3) and Parameters (4) come after them.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string InstanceID { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string InstanceName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string URL { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string Descriptions { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string Parameters { get; set; }
    }

    [DataContract(Name = "TFeaturesMapping", Namespace = "http://tempuri.org/")]
    public partial class TFeaturesMapping : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// UserGUID is omitted when null. Features is required.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string UserGUID { get; set; }

        [DataMember(IsRequired = true, Order = 1)]
        public _StringList Features { get; set; }
    }
}
