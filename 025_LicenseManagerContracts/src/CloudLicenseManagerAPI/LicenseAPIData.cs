// Data contracts of LicenseAPIPort that the generated proxy lacks: the list and result types its messages
// carry, written like the ones beside them; the members of Result_Login, TLicenseObject, TZuoraLicense,
// TZuoraSubscription and CreateLicenseObjectResult follow their twins in LicenseManager.Contracts.Data.
namespace LicenseManager.Contracts.CloudLicenseManagerAPI
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Each CollectionDataContract maps a member-less List&lt;T&gt; subclass onto a named XML
    /// array. The list element takes Name in the given namespace, and every entry is written as an
    /// element called item. Name, Namespace and ItemName therefore have to equal what the service
    /// emits, or the entries are not read back. In code these types behave as plain lists.
    /// </summary>
    [CollectionDataContract(Name = "_StringList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _StringList : System.Collections.Generic.List<string> { }

    /// <summary>
    /// Holds Result_AddUpdate entries. On the wire this is an element named _Result_AddUpdateList
    /// wrapping item elements, so its contract name is distinct from any type spelled without the
    /// leading underscore.
    /// </summary>
    [CollectionDataContract(Name = "_Result_AddUpdateList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _Result_AddUpdateList : System.Collections.Generic.List<Result_AddUpdate> { }

    [CollectionDataContract(Name = "_TPRT_ContactList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _TPRT_ContactList : System.Collections.Generic.List<TPRT_Contact> { }

    /// <summary>
    /// Account entries use the TPRT_ prefix, like the contact list above, and their contract names
    /// keep that prefix on the wire.
    /// </summary>
    [CollectionDataContract(Name = "_TPRT_AccountList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _TPRT_AccountList : System.Collections.Generic.List<TPRT_Account> { }

    /// <summary>
    /// This is the list that SynchronizeWithZuoraRequest sends in its Subscriptions member. Each
    /// item is a subscription contract whose eight members are all required.
    /// </summary>
    [CollectionDataContract(Name = "_TZuoraSubscriptionList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _TZuoraSubscriptionList : System.Collections.Generic.List<TZuoraSubscription> { }

    /// <summary>
    /// The list is used recursively: TLicenseObject.Dependent has this type, so a license object
    /// can carry nested dependents, each written as an item element inside its parent.
    /// </summary>
    [CollectionDataContract(Name = "_TLicenseObjectList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _TLicenseObjectList : System.Collections.Generic.List<TLicenseObject> { }

    /// <summary>
    /// This is the lease-certificate list used as Result_GetLIC_LicenseLeaseCertificates.Records.
    /// That one result type answers both the plain and the _Ordered lease-certificate requests.
    /// </summary>
    [CollectionDataContract(Name = "_LIC_LicenseLeaseCertificateList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_LicenseLeaseCertificateList : System.Collections.Generic.List<LIC_LicenseLeaseCertificate> { }

    [CollectionDataContract(Name = "_LIC_LicenseActivationList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_LicenseActivationList : System.Collections.Generic.List<LIC_LicenseActivation> { }

    [CollectionDataContract(Name = "_LIC_LicenseUsageList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_LicenseUsageList : System.Collections.Generic.List<LIC_LicenseUsage> { }

    /// <summary>
    /// License kinds come back in Result_GetLIC_LicenseKinds.Records as this list. The matching
    /// delete request takes a GUIDs string rather than a list.
    /// </summary>
    [CollectionDataContract(Name = "_LIC_LicenseKindList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_LicenseKindList : System.Collections.Generic.List<LIC_LicenseKind> { }

    [CollectionDataContract(Name = "_LIC_LicenseGeographicScopeList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_LicenseGeographicScopeList : System.Collections.Generic.List<LIC_LicenseGeographicScope> { }

    [CollectionDataContract(Name = "_LIC_PermissionSetList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_PermissionSetList : System.Collections.Generic.List<LIC_PermissionSet> { }

    [CollectionDataContract(Name = "_LIC_ProductMapList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_ProductMapList : System.Collections.Generic.List<LIC_ProductMap> { }

    /// <summary>
    /// The same product list type is read from Result_GetLIC_Products and sent in
    /// UpdateLIC_ProductsRequest.Records, so fetched products can be posted back without
    /// conversion.
    /// </summary>
    [CollectionDataContract(Name = "_LIC_ProductList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_ProductList : System.Collections.Generic.List<LIC_Product> { }

    [CollectionDataContract(Name = "_LIC_ProductLineList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_ProductLineList : System.Collections.Generic.List<LIC_ProductLine> { }

    /// <summary>
    /// Unlike the other lists in this namespace, this contract Name has no leading underscore. The
    /// name must match the service's spelling exactly, or the list fails to bind.
    /// </summary>
    [CollectionDataContract(Name = "CreateLicenseObjectResultList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class CreateLicenseObjectResultList : System.Collections.Generic.List<CreateLicenseObjectResult> { }

    /// <summary>
    /// Every Result_Get… class has one shape. It extends PRT_Result, whose members the serializer
    /// always writes before the derived ones, then adds ExecutionDate and Records. Neither of those
    /// has an Order, so they are written alphabetically, with ExecutionDate before Records.
    /// </summary>
    [DataContract(Name = "Result_GetLIC_LicenseLeaseCertificates", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseLeaseCertificates : PRT_Result
    {
        /// <summary>
        /// This member is not required and is a value type. When the element is absent, the
        /// property stays at default(DateTime), 0001-01-01, instead of failing deserialization.
        /// </summary>
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// IsRequired makes a reply with no Records element throw a SerializationException rather
        /// than yield null. A Records element that is present but nil still deserializes to null,
        /// so readers have to check for null before iterating.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_LicenseLeaseCertificateList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_Licenses", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_Licenses : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// License records use _LIC_LicenseList. Changing the attributes of one result's members
        /// alters only that message, because each Get operation has its own result class.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_LicenseList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseUsages", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseUsages : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseUsageList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseGeographicScopes", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseGeographicScopes : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseGeographicScopeList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_Subscriptions", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_Subscriptions : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Subscriptions come back as _LIC_SubscriptionList, the same type
        /// UpdateLIC_SubscriptionsRequest sends as Records.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_SubscriptionList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_Products", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_Products : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_ProductList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_ProductTypes", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_ProductTypes : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Product types use _LIC_ProductTypeList, which UpdateLIC_ProductTypesRequest also
        /// carries, so the read and write sides share one list contract.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_ProductTypeList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_ProductMaps", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_ProductMaps : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Product maps use _LIC_ProductMapList, the same type sent by
        /// UpdateLIC_ProductMapsRequest.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_ProductMapList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_ProductLines", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_ProductLines : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Product lines use _LIC_ProductLineList, the type UpdateLIC_ProductLinesRequest sends
        /// back.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_ProductLineList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_PermissionSets", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_PermissionSets : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Permission sets use _LIC_PermissionSetList, shared with
        /// UpdateLIC_PermissionSetsRequest.Records.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_PermissionSetList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_PermissionSetMaps", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_PermissionSetMaps : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Permission-set maps use _LIC_PermissionSetMapList, shared with
        /// UpdateLIC_PermissionSetMapsRequest.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_PermissionSetMapList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_PermissionSetItems", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_PermissionSetItems : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Permission-set items use _LIC_PermissionSetItemList, shared with
        /// UpdateLIC_PermissionSetItemsRequest.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_PermissionSetItemList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_PermissionSetFamilies", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_PermissionSetFamilies : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Families use _LIC_PermissionSetFamilyList. The update response for families returns
        /// Result_AddUpdateList, so reading and updating families yield different result types.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_PermissionSetFamilyList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseTimezoneRestrictions", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseTimezoneRestrictions : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseTimezoneRestrictionList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseRightsSnapshots", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseRightsSnapshots : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseRightsSnapshotList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseKinds", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseKinds : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// License kinds use the _LIC_LicenseKindList declared above, whose entries are written as
        /// item elements.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _LIC_LicenseKindList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseDispatchCertificates", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseDispatchCertificates : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseDispatchCertificateList Records { get; set; }
    }

    [DataContract(Name = "Result_GetPRT_Attachments", Namespace = "http://tempuri.org/")]
    public class Result_GetPRT_Attachments : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Attachments and contacts keep the _TPRT_ prefix in their list names. The Result_GetPRT_
        /// classes have the same two-member shape as the Result_GetLIC_ ones.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _TPRT_AttachmentList Records { get; set; }
    }

    [DataContract(Name = "Result_GetPRT_Contacts", Namespace = "http://tempuri.org/")]
    public class Result_GetPRT_Contacts : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Contacts use _TPRT_ContactList, the list contract declared near the top of this
        /// namespace.
        /// </summary>
        [DataMember(IsRequired = true)]
        public _TPRT_ContactList Records { get; set; }
    }

    [DataContract(Name = "Result_Login", Namespace = "http://tempuri.org/")]
    public class Result_Login : PRT_Result
    {
        /// <summary>
        /// The Order numbers start at 2 and run without gaps to 14. Only their relative order
        /// matters, and the PRT_Result members come ahead of all of them because base-class members
        /// are always written first.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string SessionHandle { get; set; }
        [DataMember(IsRequired = true, Order = 3)]
        public string UserName { get; set; }
        /// <summary>
        /// FirstName is the only member of this contract that is left out of the XML when null.
        /// LastName, FullName and the locale keys are still written, as nil elements, when null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string FirstName { get; set; }
        [DataMember(Order = 5)]
        public string LastName { get; set; }
        [DataMember(Order = 6)]
        public string FullName { get; set; }
        [DataMember(Order = 7)]
        public string TimeZoneSidKey { get; set; }
        [DataMember(Order = 8)]
        public string LanguageLocaleKey { get; set; }
        [DataMember(Order = 9)]
        public string LocaleSidKey { get; set; }
        [DataMember(Order = 10)]
        public string UserRightsString { get; set; }
        /// <summary>
        /// ContactGUID, Email and LastLoginDate are required, like SessionHandle and UserName. A
        /// login reply that lacks any of them fails to deserialize as a whole rather than leaving
        /// one field empty.
        /// </summary>
        [DataMember(IsRequired = true, Order = 11)]
        public string ContactGUID { get; set; }
        [DataMember(IsRequired = true, Order = 12)]
        public string Email { get; set; }
        /// <summary>
        /// LastLoginDate is a required non-nullable DateTime, so the reply must carry a date. There
        /// is no way to express a missing date.
        /// </summary>
        [DataMember(IsRequired = true, Order = 13)]
        public DateTime LastLoginDate { get; set; }
        /// <summary>
        /// PasswordExpired is an optional bool, so a reply without it reads as false.
        /// </summary>
        [DataMember(Order = 14)]
        public bool PasswordExpired { get; set; }
    }

    [DataContract(Name = "TLicenseObject", Namespace = "http://tempuri.org/")]
    public class TLicenseObject
    {
        /// <summary>
        /// ProductGUID and Dependent are the only required members. Every other member uses
        /// EmitDefaultValue=false and is dropped from the XML when it holds its default.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string ProductGUID { get; set; }
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string UserGUID { get; set; }
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string OrgGUID { get; set; }
        /// <summary>
        /// UserCount is an int with EmitDefaultValue=false, so a count of 0 is not sent at all and
        /// the receiver cannot tell 0 from absent. Duration behaves the same way.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public int UserCount { get; set; }
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string LicenseGUID { get; set; }
        /// <summary>
        /// StartDate is nullable, so a null start date is omitted from the XML. Any set date is
        /// written, DateTime.MinValue included.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public DateTime? StartDate { get; set; }
        [DataMember(EmitDefaultValue = false, Order = 6)]
        public int Duration { get; set; }
        /// <summary>
        /// Dependent is required and nested: each dependent is itself a TLicenseObject, so the tree
        /// can go to any depth. A leaf still writes a Dependent element, which a null list
        /// satisfies as a nil element.
        /// </summary>
        [DataMember(IsRequired = true, Order = 7)]
        public _TLicenseObjectList Dependent { get; set; }
    }

    [DataContract(Name = "CreateLicenseObjectResult", Namespace = "http://tempuri.org/")]
    public class CreateLicenseObjectResult
    {
        /// <summary>
        /// CreateLicenseObjectResult holds one required GUID string per created object.
        /// CreateLicenseObjectResultList collects these.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string GUID { get; set; }
    }

    [DataContract(Name = "TZuoraLicense", Namespace = "http://tempuri.org/")]
    public class TZuoraLicense
    {
        /// <summary>
        /// All nine members are required and each is always written. Every value field is followed
        /// in Order by a Changed flag, so the contract carries nine members in four value-and-flag
        /// pairs after LicenseGUID.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string LicenseGUID { get; set; }
        [DataMember(IsRequired = true, Order = 1)]
        public string ZuoraSubscriptionId { get; set; }
        /// <summary>
        /// The Changed flags are required bools, so a flag is sent even when it is false. The
        /// receiver always gets both the value and the flag.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public bool ZuoraSubscriptionIdChanged { get; set; }
        [DataMember(IsRequired = true, Order = 3)]
        public bool ZuoraAutoRenew { get; set; }
        [DataMember(IsRequired = true, Order = 4)]
        public bool ZuoraAutoRenewChanged { get; set; }
        [DataMember(IsRequired = true, Order = 5)]
        public string ZuoraStatus { get; set; }
        [DataMember(IsRequired = true, Order = 6)]
        public bool ZuoraStatusChanged { get; set; }
        [DataMember(IsRequired = true, Order = 7)]
        public string ZuoraResult { get; set; }
        [DataMember(IsRequired = true, Order = 8)]
        public bool ZuoraResultChanged { get; set; }
    }

    [DataContract(Name = "TZuoraSubscription", Namespace = "http://tempuri.org/")]
    public class TZuoraSubscription
    {
        /// <summary>
        /// All eight members are required. StartDate and EndDate are plain DateTime values, so an
        /// unset date goes out as 0001-01-01 rather than being omitted.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public string ZuoraSubscriptionId { get; set; }
        [DataMember(IsRequired = true, Order = 1)]
        public string ProductGUID { get; set; }
        [DataMember(IsRequired = true, Order = 2)]
        public string ProductLineGUID { get; set; }
        [DataMember(IsRequired = true, Order = 3)]
        public string UserGUID { get; set; }
        [DataMember(IsRequired = true, Order = 4)]
        public string OrgGUID { get; set; }
        /// <summary>
        /// UserCount is a required int with no EmitDefaultValue=false, so 0 is written explicitly.
        /// This differs from TLicenseObject, which drops a count of 0.
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public int UserCount { get; set; }
        [DataMember(IsRequired = true, Order = 6)]
        public DateTime StartDate { get; set; }
        [DataMember(IsRequired = true, Order = 7)]
        public DateTime EndDate { get; set; }
    }
}
