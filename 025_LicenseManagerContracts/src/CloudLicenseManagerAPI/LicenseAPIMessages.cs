// Message contracts of LicenseAPIPort that the generated proxy lacks. Each follows the typed wrapper
// in LicenseAPIPortClient.cs, which sets every request field and reads every response field; 88 of
// them stand with the same shape in 055's DXPAppServerRegistry.LicenseAPIProxy (a proxy of the same API).
namespace LicenseManager.Contracts.CloudLicenseManagerAPI
{
    using System;
    using System.ServiceModel;

    [MessageContract(WrapperName = "ActivateLicense", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ActivateLicenseRequest
    {
        /// <summary>
        /// Each request class here has the same layout. APIVersion is a SOAP header in the empty
        /// namespace, outside the ActivateLicense wrapper, and the body members follow inside the
        /// wrapper in their Order. The classes are partial, so other declarations may add members
        /// without touching the wire layout.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        /// <summary>
        /// A body member's element name is its field name in the given namespace. Renaming
        /// ClientAddress therefore changes the XML the service receives.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        /// <summary>
        /// Handle holds the session handle. In each wrapped request that has one, it comes at Order
        /// 1, right after ClientAddress.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseGUID;
        /// <summary>
        /// LeaseKind and ServerType are free strings, and the contract places no restriction on
        /// their values.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string LeaseKind;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string ServerType;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public string Version;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public string ActivatingSoftware;
        /// <summary>
        /// NodeDetails is one string at Order 7, so any structure in the node description has to be
        /// packed into that string by the caller.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)]
        public string NodeDetails;
        /// <summary>
        /// ProductLineGUID closes the sequence at Order 8. A member given an Order in the middle
        /// would change the element sequence, so a new member belongs at the end with the next
        /// number.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 8)]
        public string ProductLineGUID;
    }

    [MessageContract(WrapperName = "ActivateLicenseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ActivateLicenseResponse
    {
        /// <summary>
        /// Response wrappers take the operation name plus Response. In each wrapped response,
        /// Message sits at Order 0 ahead of the result member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// LeasedLicense is a data contract, not a primitive, so its own DataMember settings decide
        /// which of its fields are read and which must be present.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LeasedLicense LeasedLicense;
    }

    [MessageContract(WrapperName = "ActivateStandaloneLicense", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ActivateStandaloneLicenseRequest
    {
        /// <summary>
        /// This request has the same members as ActivateLicense without LeaseKind and ServerType.
        /// As a result, Version, ActivatingSoftware, NodeDetails and ProductLineGUID sit at Orders
        /// 3 to 6 instead of 5 to 8, and the two requests cannot share one class.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Version;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string ActivatingSoftware;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public string NodeDetails;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public string ProductLineGUID;
    }

    [MessageContract(WrapperName = "DeleteLIC_DistributorLicenseTransfersResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_DistributorLicenseTransfersResponse
    {
        /// <summary>
        /// Each delete response returns a Result_DeleteRecords in a member named MethodResult,
        /// while most other responses name theirs WebResult. The field name fixes the element name,
        /// so the two names are not interchangeable.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// Result_DeleteRecords is shared by every delete response, so a change to that type
        /// affects all of them together.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseDispatchCertificates", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseDispatchCertificatesRequest
    {
        /// <summary>
        /// Delete requests pass the records to remove as one GUIDs string. The plural ActiveLeases
        /// requests instead take a _StringList.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// The contract neither splits nor checks GUIDs; the string, null or empty included, is
        /// sent exactly as set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseDispatchCertificatesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseDispatchCertificatesResponse
    {
        /// <summary>
        /// The delete responses are identical in shape. Only the wrapper name differs, and it has
        /// to match the operation that was called for the reply to bind.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseGeographicScopes", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseGeographicScopesRequest
    {
        /// <summary>
        /// This request is structurally the same as the other delete requests. The wrapper name
        /// alone tells the operations apart on the wire.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseGeographicScopesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseGeographicScopesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseKinds", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseKindsRequest
    {
        /// <summary>
        /// The request classes share no base type. Code that builds several of them must set
        /// APIVersion, ClientAddress, Handle and GUIDs on each concrete class.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseKindsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseKindsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseLeaseCertificates", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseLeaseCertificatesRequest
    {
        /// <summary>
        /// Lease certificates are deleted through the same GUIDs string.
        /// FindLIC_LicenseLeaseCertificate and ForceReturnLease, by contrast, address a single
        /// certificate through dedicated members.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseLeaseCertificatesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseLeaseCertificatesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseRightsSnapshots", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseRightsSnapshotsRequest
    {
        /// <summary>
        /// Rights snapshots follow the same delete layout, with GUIDs at Order 2.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseRightsSnapshotsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseRightsSnapshotsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_Licenses", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicensesRequest
    {
        /// <summary>
        /// The member here is GUIDs. UpgradeLicensesRequest, which also takes several licenses as
        /// one string, names its member LicenseGUIDs, and each name must match its own operation.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicensesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicensesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseTimezoneRestrictions", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseTimezoneRestrictionsRequest
    {
        /// <summary>
        /// Timezone restrictions follow the same delete layout.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseTimezoneRestrictionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseTimezoneRestrictionsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseUsages", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseUsagesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseUsagesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseUsagesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetFamilies", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetFamiliesRequest
    {
        /// <summary>
        /// Permission-set families can be deleted here, while their update response returns
        /// Result_AddUpdateList. Delete and update answers use different result types.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetFamiliesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetFamiliesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetItems", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetItemsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetItemsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetItemsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetMaps", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetMapsRequest
    {
        /// <summary>
        /// Permission-set maps use the delete layout, and the same four fields sit at the same
        /// Orders.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSets", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_ProductLines", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_ProductLinesRequest
    {
        /// <summary>
        /// Product lines, product maps, products and product types each have their own delete
        /// wrapper with the identical GUIDs body.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_ProductLinesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_ProductLinesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_ProductMaps", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_ProductMapsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_ProductMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_ProductMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_Products", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_ProductsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_ProductsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_ProductsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_ProductTypes", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_ProductTypesRequest
    {
        /// <summary>
        /// Product types follow the same delete layout.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_ProductTypesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_ProductTypesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_Subscriptions", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_SubscriptionsRequest
    {
        /// <summary>
        /// Subscriptions follow the same delete layout.
        /// </summary>
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string GUIDs;
    }

    [MessageContract(WrapperName = "DeleteLIC_SubscriptionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_SubscriptionsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "EnableDisableProfile", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class EnableDisableProfileRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// ContactGUID selects the profile, so this operation is addressed by contact rather than
        /// by license.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string ContactGUID;
        /// <summary>
        /// Enabled is a bool body member and is always sent, so false is an explicit disable and
        /// never an omission.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public bool Enabled;
    }

    [MessageContract(WrapperName = "EnableDisableProfileResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class EnableDisableProfileResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// WebResult is the bare PRT_Result, the base type that the Result_Get… classes extend, so
        /// only its own members come back and no records.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public PRT_Result WebResult;
    }

    [MessageContract(WrapperName = "FindLIC_LicenseLeaseCertificate", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindLIC_LicenseLeaseCertificateRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// An assignment GUID and a license GUID are both sent, at Orders 2 and 3. The contract
        /// requires neither to be set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseAssignmentGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string LicenseGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string NodeDetails;
        /// <summary>
        /// Version closes this body at Order 5, after NodeDetails. That is the reverse of their
        /// order in ActivateLicense, so each class's own Order values decide the sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public string Version;
    }

    [MessageContract(WrapperName = "FindLIC_LicenseLeaseCertificateResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindLIC_LicenseLeaseCertificateResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// LIC_LicenseLeaseCertificateDetails is also what the four GetLIC_ActiveLeases… responses
        /// return, there under the member name LeaseCertificates.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseLeaseCertificateDetails WebResult;
    }

    [MessageContract(WrapperName = "ForceReturnLease", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ForceReturnLeaseRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// LeaseCertificateGUID selects one lease. ReleaseComment follows at Order 3, and nothing
        /// in the contract requires it to be set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LeaseCertificateGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string ReleaseComment;
    }

    [MessageContract(WrapperName = "ForceReturnLeaseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ForceReturnLeaseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public PRT_Result WebResult;
    }

    [MessageContract(WrapperName = "GetAccountDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetAccountDetailsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Filter is a plain string passed through unchanged. This request has no LastExecuted, so
        /// Filter sits at Order 2.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetAccountDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetAccountDetailsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// The result member is called AccountDetails, not WebResult, and that name becomes the
        /// element the reply must carry.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AccountDetails AccountDetails;
    }

    [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicense", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ActiveLeasesForLicenseRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// The In and Out suffixes give the request and response members distinct element names.
        /// The response carries a GUID back in LicenseGUIDOut at Order 2, after the certificates.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseGUIDIn;
    }

    [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicenseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ActiveLeasesForLicenseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseLeaseCertificateDetails LeaseCertificates;
        /// <summary>
        /// LicenseGUIDOut is a separate string from the request's LicenseGUIDIn.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseGUIDOut;
    }

    [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicenseAssignment", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ActiveLeasesForLicenseAssignmentRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// This is the single-assignment variant. It pairs LicenseAssignmentGUIDIn here with
        /// LicenseAssignmentGUIDOut in the response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseAssignmentGUIDIn;
    }

    [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicenseAssignmentResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ActiveLeasesForLicenseAssignmentResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseLeaseCertificateDetails LeaseCertificates;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseAssignmentGUIDOut;
    }

    [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicenseAssignments", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ActiveLeasesForLicenseAssignmentsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// The plural variants take a _StringList, so each GUID is its own item element, and an
        /// empty list sends none.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _StringList LicenseAssignmentGUIDS;
    }

    [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicenseAssignmentsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ActiveLeasesForLicenseAssignmentsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// The plural responses have no Out member, only LeaseCertificates.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseLeaseCertificateDetails LeaseCertificates;
    }

    [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicenses", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ActiveLeasesForLicensesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// LicenseGUIDs is a _StringList here, while DeleteLIC_Licenses takes its GUIDs as one
        /// string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _StringList LicenseGUIDs;
    }

    [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicensesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ActiveLeasesForLicensesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseLeaseCertificateDetails LeaseCertificates;
    }

    [MessageContract(WrapperName = "GetLIC_AvailableLicenses_ForContact", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_AvailableLicenses_ForContactRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Only a ProductLineGUID is sent besides the session. Unlike the private-server
        /// _ForContact request, no contact GUID is passed.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string ProductLineGUID;
    }

    [MessageContract(WrapperName = "GetLIC_AvailableLicenses_ForContactResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_AvailableLicenses_ForContactResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// The member is named LicenseAssignmentDetails, though its type is
        /// LIC_AvailableLicenseDetails. The field name, not the type, sets the element name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_AvailableLicenseDetails LicenseAssignmentDetails;
    }

    [MessageContract(WrapperName = "GetLIC_AvailablePrivateServerLicenses", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_AvailablePrivateServerLicensesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// This variant takes ContactGUID at Order 2 and a _StringList of product lines at Order 3,
        /// so it covers several product lines in one call. The _ForContact variant takes one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string ContactGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public _StringList ProductLineGUIDs;
    }

    [MessageContract(WrapperName = "GetLIC_AvailablePrivateServerLicensesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_AvailablePrivateServerLicensesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// The private-server and standalone availability lookups, and the GetLIC_LicenseDetails
        /// requests, all answer with LIC_LicenseDetails in a member named LicenseDetails.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseDetails LicenseDetails;
    }

    [MessageContract(WrapperName = "GetLIC_AvailablePrivateServerLicenses_ForContact", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_AvailablePrivateServerLicenses_ForContactRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string ContactGUID;
        /// <summary>
        /// This request sends a single ProductLineGUID string at Order 3, where the non-_ForContact
        /// variant sends a list.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string ProductLineGUID;
    }

    [MessageContract(WrapperName = "GetLIC_AvailablePrivateServerLicenses_ForContactResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_AvailablePrivateServerLicenses_ForContactResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseDetails LicenseDetails;
    }

    [MessageContract(WrapperName = "GetLIC_AvailableStandaloneLicenses_ForContact", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_AvailableStandaloneLicenses_ForContactRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Version sits at Order 2 here, ahead of ProductLineGUID at Order 3.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string Version;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string ProductLineGUID;
    }

    [MessageContract(WrapperName = "GetLIC_AvailableStandaloneLicenses_ForContactResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_AvailableStandaloneLicenses_ForContactResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseDetails LicenseDetails;
    }

    [MessageContract(WrapperName = "GetLIC_ClassInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ClassInfoRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// ObjectsTypesFilter is one string, and the answer comes back as a LIC_ClassInfo under
        /// ClassInfo.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string ObjectsTypesFilter;
    }

    [MessageContract(WrapperName = "GetLIC_ClassInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ClassInfoResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_ClassInfo ClassInfo;
    }

    [MessageContract(WrapperName = "GetLIC_DesignCapabilities", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_DesignCapabilitiesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// LastExecuted is a non-nullable DateTime, so it is always sent, and an unset value goes
        /// out as 0001-01-01. In the list requests that return a Result_Get… type, Filter follows
        /// it directly, except in GetLIC_Licenses.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_DesignCapabilitiesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_DesignCapabilitiesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// WebResult's type is named after the operation, the pattern every list response here
        /// follows.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_DesignCapabilities WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_DistributorLicenseTransfers", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_DistributorLicenseTransfersRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Distributor transfers use the LastExecuted and Filter pair at Orders 2 and 3.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_DistributorLicenseTransfersResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_DistributorLicenseTransfersResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_DistributorLicenseTransfers WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_GroupLicenseAssignments", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_GroupLicenseAssignmentsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Group license assignments use the same pair.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_GroupLicenseAssignmentsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_GroupLicenseAssignmentsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_GroupLicenseAssignments WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseActivations", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseActivationsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// License activations use the same pair. Their list type, _LIC_LicenseActivationList, is
        /// declared with the data contracts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseActivationsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseActivationsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseActivations WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseDetailsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// GetLIC_LicenseDetails has no LastExecuted, so Filter is at Order 2, as in
        /// GetAccountDetails.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseDetailsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseDetails LicenseDetails;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseDetailsForAccount", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseDetailsForAccountRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// The ForAccount variant has the same body as GetLIC_LicenseDetails and differs only in
        /// its wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseDetailsForAccountResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseDetailsForAccountResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseDetails LicenseDetails;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseDispatchCertificates", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseDispatchCertificatesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Dispatch certificates use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseDispatchCertificatesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseDispatchCertificatesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseDispatchCertificates WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseGeographicScopes", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseGeographicScopesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Geographic scopes use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseGeographicScopesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseGeographicScopesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseGeographicScopes WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseKinds", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseKindsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// License kinds use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseKindsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseKindsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseKinds WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificates", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseLeaseCertificatesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// This is the unordered lease-certificate query. The _Ordered variant below adds one
        /// member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificatesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseLeaseCertificatesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseLeaseCertificates WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificates_Ordered", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseLeaseCertificates_OrderedRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
        /// <summary>
        /// The _Ordered variant adds OrderByField at Order 4, after Filter. Both variants answer
        /// with Result_GetLIC_LicenseLeaseCertificates, so a caller can switch between them without
        /// changing how it reads the result.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string OrderByField;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificates_OrderedResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseLeaseCertificates_OrderedResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseLeaseCertificates WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLinkedToBoardInstance", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseLinkedToBoardInstanceRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        /// <summary>
        /// This request has no Handle. BoardUniqueId takes Order 1 right after ClientAddress, so
        /// the lookup is keyed by the board id alone.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string BoardUniqueId;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLinkedToBoardInstanceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseLinkedToBoardInstanceResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// The answer is a LIC_LicenseLinkedToBoard in a member of the same stem name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseLinkedToBoard LicenseLinkedToBoard;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseRightsSnapshots", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseRightsSnapshotsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Rights snapshots use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseRightsSnapshotsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseRightsSnapshotsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseRightsSnapshots WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_Licenses", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicensesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        /// <summary>
        /// GetLIC_Licenses alone puts ProductGUID between LastExecuted and Filter, which pushes
        /// Filter to Order 4.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string ProductGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicensesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicensesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_Licenses WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseTimezoneRestrictions", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseTimezoneRestrictionsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Timezone restrictions use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseTimezoneRestrictionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseTimezoneRestrictionsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseTimezoneRestrictions WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseUsages", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseUsagesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// License usages use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseUsagesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseUsagesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseUsages WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetFamilies", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetFamiliesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Permission-set families use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetFamiliesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetFamiliesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_PermissionSetFamilies WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetItems", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetItemsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetItemsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetItemsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_PermissionSetItems WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetMaps", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetMapsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Permission-set maps use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_PermissionSetMaps WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSets", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_PermissionSets WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_ProductLines", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductLinesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Product lines use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_ProductLinesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductLinesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_ProductLines WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_ProductMaps", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductMapsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_ProductMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_ProductMaps WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_Products", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Products use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_ProductsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_Products WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_ProductTypes", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductTypesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_ProductTypesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductTypesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_ProductTypes WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_Subscriptions", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_SubscriptionsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Subscriptions use LastExecuted and Filter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetLIC_SubscriptionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_SubscriptionsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_Subscriptions WebResult;
    }

    [MessageContract(WrapperName = "GetPRT_Attachments", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_AttachmentsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// The GetPRT_ list requests have the same LastExecuted and Filter layout as the GetLIC_
        /// ones.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetPRT_AttachmentsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_AttachmentsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetPRT_Attachments WebResult;
    }

    [MessageContract(WrapperName = "GetPRT_ContactDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_ContactDetailsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Contact details take only a Filter at Order 2, with no LastExecuted, and return
        /// Result_ContactDetails under ContactDetails.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetPRT_ContactDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_ContactDetailsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_ContactDetails ContactDetails;
    }

    [MessageContract(WrapperName = "GetPRT_Contacts", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_ContactsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        /// <summary>
        /// GetPRT_Contacts is the list form and returns Result_GetPRT_Contacts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
    }

    [MessageContract(WrapperName = "GetPRT_ContactsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_ContactsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetPRT_Contacts WebResult;
    }

    [MessageContract(WrapperName = "GetPRT_GlobalServiceUrl", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_GlobalServiceUrlRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// ServiceName is the only parameter, and the answer is a bare string in ServiceURL rather
        /// than a result object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string ServiceName;
    }

    [MessageContract(WrapperName = "GetPRT_GlobalServiceUrlResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_GlobalServiceUrlResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string ServiceURL;
    }

    [MessageContract(WrapperName = "GetPRT_PreferencesURLForDownload", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_PreferencesURLForDownloadRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// The download and upload requests are identical apart from their wrapper names, each
        /// carrying a HardwareIdentifier at Order 2.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string HardwareIdentifier;
    }

    [MessageContract(WrapperName = "GetPRT_PreferencesURLForDownloadResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_PreferencesURLForDownloadResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string PreferencesURL;
        /// <summary>
        /// IdentifierMatches is a bool, so it is false whenever the reply leaves it unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public bool IdentifierMatches;
    }

    [MessageContract(WrapperName = "GetPRT_PreferencesURLForUpload", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_PreferencesURLForUploadRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string HardwareIdentifier;
    }

    [MessageContract(WrapperName = "GetPRT_PreferencesURLForUploadResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_PreferencesURLForUploadResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string PreferencesURL;
        /// <summary>
        /// The upload response mirrors the download one: a PreferencesURL string and an
        /// IdentifierMatches bool.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public bool IdentifierMatches;
    }

    [MessageContract(WrapperName = "LeaseOnDemandLicense", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LeaseOnDemandLicenseRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// The on-demand lease is addressed by LicenseAssignmentGUID, not by license.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseAssignmentGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Version;
        /// <summary>
        /// Borrowed is a bool at Order 4 and is always sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public bool Borrowed;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public string NodeDetails;
        /// <summary>
        /// LeaseDuration is typed DateTime, so it travels as a date-time value, and an unset field
        /// goes out as 0001-01-01.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public System.DateTime LeaseDuration;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)]
        public string LeaseKind;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 8)]
        public string ProductLineGUID;
    }

    [MessageContract(WrapperName = "LeaseOnDemandLicenseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LeaseOnDemandLicenseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// Both on-demand lease operations return LIC_LeasedLicense_OnDemand, a different type from
        /// the LIC_LeasedLicense that ActivateLicense returns.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LeasedLicense_OnDemand LeasedLicense;
    }

    [MessageContract(WrapperName = "LeaseOnDemandLicenseLinkedToBoard", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LeaseOnDemandLicenseLinkedToBoardRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// The board-linked variant sends a LicenseGUID instead of an assignment GUID and drops
        /// Borrowed, so its later members sit one Order lower: NodeDetails at 4 instead of 5, and
        /// ProductLineGUID at 7 instead of 8.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Version;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string NodeDetails;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public System.DateTime LeaseDuration;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public string LeaseKind;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)]
        public string ProductLineGUID;
    }

    [MessageContract(WrapperName = "LeaseOnDemandLicenseLinkedToBoardResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LeaseOnDemandLicenseLinkedToBoardResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LeasedLicense_OnDemand LeasedLicense;
    }

    [MessageContract(WrapperName = "LeasePrivateServerLicense", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LeasePrivateServerLicenseRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseGUID;
        /// <summary>
        /// IsPrimary is a bool body member and is always sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public bool IsPrimary;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string Version;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public string NodeDetails;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public string ProductLineGUID;
    }

    [MessageContract(WrapperName = "LeasePrivateServerLicenseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LeasePrivateServerLicenseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// This operation returns the plural LIC_LeasedLicenses, where the other lease calls return
        /// a single lease.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LeasedLicenses LeasedLicenses;
    }

    [MessageContract(WrapperName = "Login", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LoginRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        /// <summary>
        /// Login carries credentials instead of a Handle: Username at Order 1 and Password at Order
        /// 2, both plain strings in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Username;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string Password;
    }

    [MessageContract(WrapperName = "LoginResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LoginResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// LoginResult is a Result_Login. Its SessionHandle, UserName, ContactGUID, Email and
        /// LastLoginDate are required, so a reply without any of them fails to deserialize.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_Login LoginResult;
    }

    [MessageContract(WrapperName = "LoginBySession", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LoginBySessionRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        /// <summary>
        /// LoginBySession takes an existing SessionID at Order 1 instead of credentials.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string SessionID;
    }

    [MessageContract(WrapperName = "LoginBySessionResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LoginBySessionResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// It returns the same Result_Login contract as Login.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_Login LoginResult;
    }

    [MessageContract(WrapperName = "RequestEvaluation", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class RequestEvaluationRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string PermissionSetGUID;
        /// <summary>
        /// Duration is an int body member, so 0 is sent as 0 and never omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public int Duration;
    }

    [MessageContract(WrapperName = "RequestEvaluationResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class RequestEvaluationResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public PRT_Result WebResult;
    }

    [MessageContract(WrapperName = "ResetPassword", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ResetPasswordRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        /// <summary>
        /// ResetPassword sends only a Username, with no Handle.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Username;
    }

    [MessageContract(WrapperName = "ResetPasswordResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ResetPasswordResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// The answer is a PRT_ResetPasswordResult in ResetResult, a different type from the plain
        /// PRT_Result of the other account calls.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public PRT_ResetPasswordResult ResetResult;
    }

    [MessageContract(WrapperName = "ReturnLease", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ReturnLeaseRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseAssignmentGUID;
        /// <summary>
        /// ReturnLease identifies the lease by assignment GUID and NodeDetails. The answer is the
        /// bare PRT_Result.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string NodeDetails;
    }

    [MessageContract(WrapperName = "ReturnLeaseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ReturnLeaseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public PRT_Result WebResult;
    }

    [MessageContract(WrapperName = "SetPassword", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class SetPasswordRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string UserName;
        /// <summary>
        /// SetPassword needs a Handle plus UserName and NewPassword.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string NewPassword;
    }

    [MessageContract(WrapperName = "SetPasswordResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class SetPasswordResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// SetPassword returns PRT_Result under SetPasswordResult, a member name other than
        /// WebResult.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public PRT_Result SetPasswordResult;
    }

    [MessageContract(WrapperName = "SynchronizeWithZuora", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class SynchronizeWithZuoraRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Subscriptions is a list of subscription contracts, and each item must carry all eight
        /// required fields.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _TZuoraSubscriptionList Subscriptions;
    }

    [MessageContract(WrapperName = "SynchronizeWithZuoraResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class SynchronizeWithZuoraResponse
    {
        /// <summary>
        /// Message is the only member, so no per-subscription outcome comes back.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
    }

    [MessageContract(WrapperName = "UpdateLicense_NotificationContact", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLicense_NotificationContactRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseGUID;
        /// <summary>
        /// LicenseGUID and ContactGUID are plain strings at Orders 2 and 3.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string ContactGUID;
    }

    [MessageContract(WrapperName = "UpdateLIC_PermissionSetFamiliesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_PermissionSetFamiliesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// The update responses return Result_AddUpdateList in WebResult, not the
        /// _Result_AddUpdateList contract declared with the data types.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_PermissionSetItems", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_PermissionSetItemsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Records uses the list type that Result_GetLIC_PermissionSetItems returns, so fetched
        /// items can be sent back here as they are.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _LIC_PermissionSetItemList Records;
    }

    [MessageContract(WrapperName = "UpdateLIC_PermissionSetItemsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_PermissionSetItemsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_PermissionSetMaps", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_PermissionSetMapsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Maps follow the same read-then-write pairing of list types.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _LIC_PermissionSetMapList Records;
    }

    [MessageContract(WrapperName = "UpdateLIC_PermissionSetMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_PermissionSetMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_PermissionSets", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_PermissionSetsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Permission sets use the _LIC_PermissionSetList declared with the data contracts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _LIC_PermissionSetList Records;
    }

    [MessageContract(WrapperName = "UpdateLIC_PermissionSetsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_PermissionSetsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_ProductLines", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductLinesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Product lines use _LIC_ProductLineList, as in Result_GetLIC_ProductLines.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _LIC_ProductLineList Records;
    }

    [MessageContract(WrapperName = "UpdateLIC_ProductLinesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductLinesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_ProductMaps", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductMapsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Product maps use _LIC_ProductMapList, as in Result_GetLIC_ProductMaps.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _LIC_ProductMapList Records;
    }

    [MessageContract(WrapperName = "UpdateLIC_ProductMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_Products", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Products use _LIC_ProductList, as in Result_GetLIC_Products.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _LIC_ProductList Records;
    }

    [MessageContract(WrapperName = "UpdateLIC_ProductsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_ProductTypes", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductTypesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Product types use _LIC_ProductTypeList, as in Result_GetLIC_ProductTypes.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _LIC_ProductTypeList Records;
    }

    [MessageContract(WrapperName = "UpdateLIC_ProductTypesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductTypesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_Subscriptions", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_SubscriptionsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// Subscriptions use _LIC_SubscriptionList, as in Result_GetLIC_Subscriptions.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public _LIC_SubscriptionList Records;
    }

    [MessageContract(WrapperName = "UpdateLIC_SubscriptionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_SubscriptionsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateZuoraLicense", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateZuoraLicenseRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// The license contract sent here has nine members, all required. Every one of them is
        /// written, null strings and false flags included.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public TZuoraLicense ZuoraLicense;
    }

    [MessageContract(WrapperName = "UpdateZuoraLicenseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateZuoraLicenseResponse
    {
        /// <summary>
        /// As in the synchronize response, only Message comes back.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
    }

    [MessageContract(WrapperName = "UpgradeLicensee", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpgradeLicenseeRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseGUID;
        /// <summary>
        /// NewProductGUID at Order 3 names the target product, and the upgraded license comes back
        /// as a full LIC_License.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string NewProductGUID;
    }

    [MessageContract(WrapperName = "UpgradeLicenseeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpgradeLicenseeResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_License UpgradedLicense;
    }

    [MessageContract(WrapperName = "UpgradeLicenses", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpgradeLicensesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        /// <summary>
        /// LicenseGUIDs is a single string, not a _StringList.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseGUIDs;
    }

    [MessageContract(WrapperName = "UpgradeLicensesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpgradeLicensesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// The answer is a Result_AddUpdateList under UpgradeResults.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList UpgradeResults;
    }

    [MessageContract(WrapperName = "ValidateLicenseLease", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ValidateLicenseLeaseRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseAssignmentGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string NodeDetails;
        /// <summary>
        /// SeatCountWasExceeded is a bool and is always sent, so false is reported explicitly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public bool SeatCountWasExceeded;
    }

    [MessageContract(WrapperName = "ValidateLicenseLeaseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ValidateLicenseLeaseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// The response returns four bools and two strings. Each bool reads as false when its
        /// element is absent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public bool SeatCountStillExceeded;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public bool ForceReleaseSeat;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public bool ReacquireSeat;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string ForceReleasedByName;
        /// <summary>
        /// ForceReleasedByName and ForceReleasedComment are plain strings after the flags, at
        /// Orders 4 and 5.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public string ForceReleasedComment;
    }

    [MessageContract(WrapperName = "ValidateSession", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ValidateSessionRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        /// <summary>
        /// This request carries only ClientAddress and Handle.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
    }

    [MessageContract(WrapperName = "ValidateSessionResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ValidateSessionResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        /// <summary>
        /// SessionIsValid is a bool, so an absent element reads as false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public bool SessionIsValid;
    }

    [MessageContract(IsWrapped = false)]
    public partial class CreateLicenseObjectResponse
    {
        /// <summary>
        /// IsWrapped=false with one body member named CreateLicenseObjectResponse makes that
        /// member's element the whole body. Body therefore plays the wrapper's role, and its data
        /// contract type lays out the inner elements.
        /// </summary>
        [MessageBodyMember(Name = "CreateLicenseObjectResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public CreateLicenseObjectResponseBody Body;
    }

    [MessageContract(IsWrapped = false)]
    public partial class CreateLicenseObjectsResponse
    {
        /// <summary>
        /// The plural create response uses the same unwrapped pattern under the
        /// CreateLicenseObjectsResponse element.
        /// </summary>
        [MessageBodyMember(Name = "CreateLicenseObjectsResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public CreateLicenseObjectsResponseBody Body;
    }

    [System.Runtime.Serialization.DataContract(Namespace = "http://tempuri.org/")]
    public partial class CreateLicenseObjectRequestBody
    {
        /// <summary>
        /// Inside these DataContract bodies, Handle is at Order 0 because there is no
        /// ClientAddress. EmitDefaultValue=false drops a null Handle from the XML entirely.
        /// </summary>
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 0)]
        public string Handle;
        /// <summary>
        /// Product is the TLicenseObject to create, with its Dependent tree serialized inside it.
        /// </summary>
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 1)]
        public TLicenseObject Product;
    }

    [MessageContract(IsWrapped = false)]
    public partial class SafeLoginRequest
    {
        /// <summary>
        /// SafeLogin uses the unwrapped pattern too: the SafeLogin element is the body, and
        /// SafeLoginRequestBody lays out the fields inside it.
        /// </summary>
        [MessageBodyMember(Name = "SafeLogin", Namespace = "http://tempuri.org/", Order = 0)]
        public SafeLoginRequestBody Body;
    }

    [System.Runtime.Serialization.DataContract(Namespace = "http://tempuri.org/")]
    public partial class SafeLoginRequestBody
    {
        /// <summary>
        /// Username and Password are omitted when null rather than sent as nil.
        /// </summary>
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
    }

    [MessageContract(IsWrapped = false)]
    public partial class SafeLoginResponse
    {
        [MessageBodyMember(Name = "SafeLoginResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public SafeLoginResponseBody Body;
    }

    [System.Runtime.Serialization.DataContract(Namespace = "http://tempuri.org/")]
    public partial class SafeLoginResponseBody
    {
        /// <summary>
        /// Success has no EmitDefaultValue=false, so false is written explicitly. ErrorMessage and
        /// Handle leave no element when null.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public bool Success;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 1)]
        public string ErrorMessage;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 2)]
        public string Handle;
    }

    [MessageContract(IsWrapped = false)]
    public partial class UpdateLicenseRequest
    {
        /// <summary>
        /// UpdateLicense is unwrapped in the same way, with UpdateLicenseRequestBody inside the
        /// UpdateLicense element.
        /// </summary>
        [MessageBodyMember(Name = "UpdateLicense", Namespace = "http://tempuri.org/", Order = 0)]
        public UpdateLicenseRequestBody Body;
    }

    [System.Runtime.Serialization.DataContract(Namespace = "http://tempuri.org/")]
    public partial class UpdateLicenseRequestBody
    {
        /// <summary>
        /// A null Handle or LicenseGUID is left out of the body.
        /// </summary>
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 0)]
        public string Handle;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 1)]
        public string LicenseGUID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class UpdateLicenseResponse
    {
        /// <summary>
        /// The reply body is the UpdateLicenseResponse element holding UpdateLicenseResponseBody.
        /// </summary>
        [MessageBodyMember(Name = "UpdateLicenseResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public UpdateLicenseResponseBody Body;
    }

    [System.Runtime.Serialization.DataContract(Namespace = "http://tempuri.org/")]
    public partial class UpdateLicenseResponseBody
    {
        /// <summary>
        /// Success is always written. ErrorMessage is written only when it is not null.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public bool Success;
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 1)]
        public string ErrorMessage;
    }
}
