// The cloud licence API port this proxy's client implements: its operations as 025's LicenseAPIPort declares them.
namespace DXPAppServerRegistry.LicenseAPIProxy
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LicenseAPIProxy.LicenseAPIPort")]
    public interface LicenseAPIPort
    {
        [System.ServiceModel.OperationContractAttribute(Action="ActivateLicense", ReplyAction="*")]
        ActivateLicenseResponse ActivateLicense(ActivateLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ActivateStandaloneLicense", ReplyAction="*")]
        ActivateStandaloneLicenseResponse ActivateStandaloneLicense(ActivateStandaloneLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_DesignCapabilities", ReplyAction="*")]
        AddLIC_DesignCapabilitiesResponse AddLIC_DesignCapabilities(AddLIC_DesignCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_DistributorLicenseTransfers", ReplyAction="*")]
        AddLIC_DistributorLicenseTransfersResponse AddLIC_DistributorLicenseTransfers(AddLIC_DistributorLicenseTransfersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_GroupLicenseAssignments", ReplyAction="*")]
        AddLIC_GroupLicenseAssignmentsResponse AddLIC_GroupLicenseAssignments(AddLIC_GroupLicenseAssignmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_LicenseActivations", ReplyAction="*")]
        AddLIC_LicenseActivationsResponse AddLIC_LicenseActivations(AddLIC_LicenseActivationsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_LicenseDispatchCertificates", ReplyAction="*")]
        AddLIC_LicenseDispatchCertificatesResponse AddLIC_LicenseDispatchCertificates(AddLIC_LicenseDispatchCertificatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_LicenseGeographicScopes", ReplyAction="*")]
        AddLIC_LicenseGeographicScopesResponse AddLIC_LicenseGeographicScopes(AddLIC_LicenseGeographicScopesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_LicenseKinds", ReplyAction="*")]
        AddLIC_LicenseKindsResponse AddLIC_LicenseKinds(AddLIC_LicenseKindsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_LicenseLeaseCertificates", ReplyAction="*")]
        AddLIC_LicenseLeaseCertificatesResponse AddLIC_LicenseLeaseCertificates(AddLIC_LicenseLeaseCertificatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_LicenseRightsSnapshots", ReplyAction="*")]
        AddLIC_LicenseRightsSnapshotsResponse AddLIC_LicenseRightsSnapshots(AddLIC_LicenseRightsSnapshotsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_Licenses", ReplyAction="*")]
        AddLIC_LicensesResponse AddLIC_Licenses(AddLIC_LicensesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_LicenseTimezoneRestrictions", ReplyAction="*")]
        AddLIC_LicenseTimezoneRestrictionsResponse AddLIC_LicenseTimezoneRestrictions(AddLIC_LicenseTimezoneRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_LicenseUsages", ReplyAction="*")]
        AddLIC_LicenseUsagesResponse AddLIC_LicenseUsages(AddLIC_LicenseUsagesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_PermissionSetFamilies", ReplyAction="*")]
        AddLIC_PermissionSetFamiliesResponse AddLIC_PermissionSetFamilies(AddLIC_PermissionSetFamiliesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_PermissionSetItems", ReplyAction="*")]
        AddLIC_PermissionSetItemsResponse AddLIC_PermissionSetItems(AddLIC_PermissionSetItemsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_PermissionSetMaps", ReplyAction="*")]
        AddLIC_PermissionSetMapsResponse AddLIC_PermissionSetMaps(AddLIC_PermissionSetMapsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_PermissionSets", ReplyAction="*")]
        AddLIC_PermissionSetsResponse AddLIC_PermissionSets(AddLIC_PermissionSetsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_ProductLines", ReplyAction="*")]
        AddLIC_ProductLinesResponse AddLIC_ProductLines(AddLIC_ProductLinesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_ProductMaps", ReplyAction="*")]
        AddLIC_ProductMapsResponse AddLIC_ProductMaps(AddLIC_ProductMapsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_Products", ReplyAction="*")]
        AddLIC_ProductsResponse AddLIC_Products(AddLIC_ProductsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="AddLIC_Subscriptions", ReplyAction="*")]
        AddLIC_SubscriptionsResponse AddLIC_Subscriptions(AddLIC_SubscriptionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ConvertOnDemandLicenseToStandalone", ReplyAction="*")]
        ConvertOnDemandLicenseToStandaloneResponse ConvertOnDemandLicenseToStandalone(ConvertOnDemandLicenseToStandaloneRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ConvertStandaloneLicenseToOnDemand", ReplyAction="*")]
        ConvertStandaloneLicenseToOnDemandResponse ConvertStandaloneLicenseToOnDemand(ConvertStandaloneLicenseToOnDemandRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="CreateEvaluationLicense", ReplyAction="*")]
        CreateEvaluationLicenseResponse CreateEvaluationLicense(CreateEvaluationLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="CreateLicense", ReplyAction="*")]
        CreateLicenseResponse CreateLicense(CreateLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="CreateLIC_LicenseLinkedToBoardInstance", ReplyAction="*")]
        CreateLIC_LicenseLinkedToBoardInstanceResponse CreateLIC_LicenseLinkedToBoardInstance(CreateLIC_LicenseLinkedToBoardInstanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="CreateViewerLicense", ReplyAction="*")]
        CreateViewerLicenseResponse CreateViewerLicense(CreateViewerLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeactivateLIC_LicenseAssignmentsForGroup", ReplyAction="*")]
        DeactivateLIC_LicenseAssignmentsForGroupResponse DeactivateLIC_LicenseAssignmentsForGroup(DeactivateLIC_LicenseAssignmentsForGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_DesignCapabilities", ReplyAction="*")]
        DeleteLIC_DesignCapabilitiesResponse DeleteLIC_DesignCapabilities(DeleteLIC_DesignCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_DistributorLicenseTransfers", ReplyAction="*")]
        DeleteLIC_DistributorLicenseTransfersResponse DeleteLIC_DistributorLicenseTransfers(DeleteLIC_DistributorLicenseTransfersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_GroupLicenseAssignments", ReplyAction="*")]
        DeleteLIC_GroupLicenseAssignmentsResponse DeleteLIC_GroupLicenseAssignments(DeleteLIC_GroupLicenseAssignmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_LicenseActivations", ReplyAction="*")]
        DeleteLIC_LicenseActivationsResponse DeleteLIC_LicenseActivations(DeleteLIC_LicenseActivationsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_LicenseDispatchCertificates", ReplyAction="*")]
        DeleteLIC_LicenseDispatchCertificatesResponse DeleteLIC_LicenseDispatchCertificates(DeleteLIC_LicenseDispatchCertificatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_LicenseGeographicScopes", ReplyAction="*")]
        DeleteLIC_LicenseGeographicScopesResponse DeleteLIC_LicenseGeographicScopes(DeleteLIC_LicenseGeographicScopesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_LicenseKinds", ReplyAction="*")]
        DeleteLIC_LicenseKindsResponse DeleteLIC_LicenseKinds(DeleteLIC_LicenseKindsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_LicenseLeaseCertificates", ReplyAction="*")]
        DeleteLIC_LicenseLeaseCertificatesResponse DeleteLIC_LicenseLeaseCertificates(DeleteLIC_LicenseLeaseCertificatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_LicenseRightsSnapshots", ReplyAction="*")]
        DeleteLIC_LicenseRightsSnapshotsResponse DeleteLIC_LicenseRightsSnapshots(DeleteLIC_LicenseRightsSnapshotsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_Licenses", ReplyAction="*")]
        DeleteLIC_LicensesResponse DeleteLIC_Licenses(DeleteLIC_LicensesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_LicenseTimezoneRestrictions", ReplyAction="*")]
        DeleteLIC_LicenseTimezoneRestrictionsResponse DeleteLIC_LicenseTimezoneRestrictions(DeleteLIC_LicenseTimezoneRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_LicenseUsages", ReplyAction="*")]
        DeleteLIC_LicenseUsagesResponse DeleteLIC_LicenseUsages(DeleteLIC_LicenseUsagesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_PermissionSetFamilies", ReplyAction="*")]
        DeleteLIC_PermissionSetFamiliesResponse DeleteLIC_PermissionSetFamilies(DeleteLIC_PermissionSetFamiliesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_PermissionSetItems", ReplyAction="*")]
        DeleteLIC_PermissionSetItemsResponse DeleteLIC_PermissionSetItems(DeleteLIC_PermissionSetItemsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_PermissionSetMaps", ReplyAction="*")]
        DeleteLIC_PermissionSetMapsResponse DeleteLIC_PermissionSetMaps(DeleteLIC_PermissionSetMapsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_PermissionSets", ReplyAction="*")]
        DeleteLIC_PermissionSetsResponse DeleteLIC_PermissionSets(DeleteLIC_PermissionSetsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_ProductLines", ReplyAction="*")]
        DeleteLIC_ProductLinesResponse DeleteLIC_ProductLines(DeleteLIC_ProductLinesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_ProductMaps", ReplyAction="*")]
        DeleteLIC_ProductMapsResponse DeleteLIC_ProductMaps(DeleteLIC_ProductMapsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_Products", ReplyAction="*")]
        DeleteLIC_ProductsResponse DeleteLIC_Products(DeleteLIC_ProductsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="DeleteLIC_Subscriptions", ReplyAction="*")]
        DeleteLIC_SubscriptionsResponse DeleteLIC_Subscriptions(DeleteLIC_SubscriptionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="FindLIC_LicenseLeaseCertificate", ReplyAction="*")]
        FindLIC_LicenseLeaseCertificateResponse FindLIC_LicenseLeaseCertificate(FindLIC_LicenseLeaseCertificateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ForceReturnLease", ReplyAction="*")]
        ForceReturnLeaseResponse ForceReturnLease(ForceReturnLeaseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetAccountDetails", ReplyAction="*")]
        GetAccountDetailsResponse GetAccountDetails(GetAccountDetailsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_ActiveLeasesForLicense", ReplyAction="*")]
        GetLIC_ActiveLeasesForLicenseResponse GetLIC_ActiveLeasesForLicense(GetLIC_ActiveLeasesForLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_ActiveLeasesForLicenseAssignment", ReplyAction="*")]
        GetLIC_ActiveLeasesForLicenseAssignmentResponse GetLIC_ActiveLeasesForLicenseAssignment(GetLIC_ActiveLeasesForLicenseAssignmentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_AvailableLicenses_ForContact", ReplyAction="*")]
        GetLIC_AvailableLicenses_ForContactResponse GetLIC_AvailableLicenses_ForContact(GetLIC_AvailableLicenses_ForContactRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_AvailablePrivateServerLicenses_ForContact", ReplyAction="*")]
        GetLIC_AvailablePrivateServerLicenses_ForContactResponse GetLIC_AvailablePrivateServerLicenses_ForContact(GetLIC_AvailablePrivateServerLicenses_ForContactRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_AvailableStandaloneLicenses_ForContact", ReplyAction="*")]
        GetLIC_AvailableStandaloneLicenses_ForContactResponse GetLIC_AvailableStandaloneLicenses_ForContact(GetLIC_AvailableStandaloneLicenses_ForContactRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_ClassInfo", ReplyAction="*")]
        GetLIC_ClassInfoResponse GetLIC_ClassInfo(GetLIC_ClassInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_DesignCapabilities", ReplyAction="*")]
        GetLIC_DesignCapabilitiesResponse GetLIC_DesignCapabilities(GetLIC_DesignCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_DistributorLicenseTransfers", ReplyAction="*")]
        GetLIC_DistributorLicenseTransfersResponse GetLIC_DistributorLicenseTransfers(GetLIC_DistributorLicenseTransfersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_GroupLicenseAssignments", ReplyAction="*")]
        GetLIC_GroupLicenseAssignmentsResponse GetLIC_GroupLicenseAssignments(GetLIC_GroupLicenseAssignmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseActivations", ReplyAction="*")]
        GetLIC_LicenseActivationsResponse GetLIC_LicenseActivations(GetLIC_LicenseActivationsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseDetails", ReplyAction="*")]
        GetLIC_LicenseDetailsResponse GetLIC_LicenseDetails(GetLIC_LicenseDetailsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseDetailsForAccount", ReplyAction="*")]
        GetLIC_LicenseDetailsForAccountResponse GetLIC_LicenseDetailsForAccount(GetLIC_LicenseDetailsForAccountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseDispatchCertificates", ReplyAction="*")]
        GetLIC_LicenseDispatchCertificatesResponse GetLIC_LicenseDispatchCertificates(GetLIC_LicenseDispatchCertificatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseGeographicScopes", ReplyAction="*")]
        GetLIC_LicenseGeographicScopesResponse GetLIC_LicenseGeographicScopes(GetLIC_LicenseGeographicScopesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseKinds", ReplyAction="*")]
        GetLIC_LicenseKindsResponse GetLIC_LicenseKinds(GetLIC_LicenseKindsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseLeaseCertificates", ReplyAction="*")]
        GetLIC_LicenseLeaseCertificatesResponse GetLIC_LicenseLeaseCertificates(GetLIC_LicenseLeaseCertificatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseLeaseCertificates_Ordered", ReplyAction="*")]
        GetLIC_LicenseLeaseCertificates_OrderedResponse GetLIC_LicenseLeaseCertificates_Ordered(GetLIC_LicenseLeaseCertificates_OrderedRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseLinkedToBoardInstance", ReplyAction="*")]
        GetLIC_LicenseLinkedToBoardInstanceResponse GetLIC_LicenseLinkedToBoardInstance(GetLIC_LicenseLinkedToBoardInstanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseRightsSnapshots", ReplyAction="*")]
        GetLIC_LicenseRightsSnapshotsResponse GetLIC_LicenseRightsSnapshots(GetLIC_LicenseRightsSnapshotsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_Licenses", ReplyAction="*")]
        GetLIC_LicensesResponse GetLIC_Licenses(GetLIC_LicensesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseTimezoneRestrictions", ReplyAction="*")]
        GetLIC_LicenseTimezoneRestrictionsResponse GetLIC_LicenseTimezoneRestrictions(GetLIC_LicenseTimezoneRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_LicenseUsages", ReplyAction="*")]
        GetLIC_LicenseUsagesResponse GetLIC_LicenseUsages(GetLIC_LicenseUsagesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_PermissionSetFamilies", ReplyAction="*")]
        GetLIC_PermissionSetFamiliesResponse GetLIC_PermissionSetFamilies(GetLIC_PermissionSetFamiliesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_PermissionSetItems", ReplyAction="*")]
        GetLIC_PermissionSetItemsResponse GetLIC_PermissionSetItems(GetLIC_PermissionSetItemsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_PermissionSetMaps", ReplyAction="*")]
        GetLIC_PermissionSetMapsResponse GetLIC_PermissionSetMaps(GetLIC_PermissionSetMapsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_PermissionSets", ReplyAction="*")]
        GetLIC_PermissionSetsResponse GetLIC_PermissionSets(GetLIC_PermissionSetsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_ProductLines", ReplyAction="*")]
        GetLIC_ProductLinesResponse GetLIC_ProductLines(GetLIC_ProductLinesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_ProductMaps", ReplyAction="*")]
        GetLIC_ProductMapsResponse GetLIC_ProductMaps(GetLIC_ProductMapsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_Products", ReplyAction="*")]
        GetLIC_ProductsResponse GetLIC_Products(GetLIC_ProductsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetLIC_Subscriptions", ReplyAction="*")]
        GetLIC_SubscriptionsResponse GetLIC_Subscriptions(GetLIC_SubscriptionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetPRT_Attachments", ReplyAction="*")]
        GetPRT_AttachmentsResponse GetPRT_Attachments(GetPRT_AttachmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetPRT_ContactDetails", ReplyAction="*")]
        GetPRT_ContactDetailsResponse GetPRT_ContactDetails(GetPRT_ContactDetailsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="GetPRT_Contacts", ReplyAction="*")]
        GetPRT_ContactsResponse GetPRT_Contacts(GetPRT_ContactsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="LeaseOnDemandLicense", ReplyAction="*")]
        LeaseOnDemandLicenseResponse LeaseOnDemandLicense(LeaseOnDemandLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="LeaseOnDemandLicenseLinkedToBoard", ReplyAction="*")]
        LeaseOnDemandLicenseLinkedToBoardResponse LeaseOnDemandLicenseLinkedToBoard(LeaseOnDemandLicenseLinkedToBoardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="LeasePrivateServerLicense", ReplyAction="*")]
        LeasePrivateServerLicenseResponse LeasePrivateServerLicense(LeasePrivateServerLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="Login", ReplyAction="*")]
        LoginResponse Login(LoginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="RejoinLicensee", ReplyAction="*")]
        RejoinLicenseeResponse RejoinLicensee(RejoinLicenseeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="RenewLicensee", ReplyAction="*")]
        RenewLicenseeResponse RenewLicensee(RenewLicenseeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ResetPassword", ReplyAction="*")]
        ResetPasswordResponse ResetPassword(ResetPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ReturnLease", ReplyAction="*")]
        ReturnLeaseResponse ReturnLease(ReturnLeaseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="SetPassword", ReplyAction="*")]
        SetPasswordResponse SetPassword(SetPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLicense_NotificationContact", ReplyAction="*")]
        UpdateLicense_NotificationContactResponse UpdateLicense_NotificationContact(UpdateLicense_NotificationContactRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_DesignCapabilities", ReplyAction="*")]
        UpdateLIC_DesignCapabilitiesResponse UpdateLIC_DesignCapabilities(UpdateLIC_DesignCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_DistributorLicenseTransfers", ReplyAction="*")]
        UpdateLIC_DistributorLicenseTransfersResponse UpdateLIC_DistributorLicenseTransfers(UpdateLIC_DistributorLicenseTransfersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_GroupLicenseAssignments", ReplyAction="*")]
        UpdateLIC_GroupLicenseAssignmentsResponse UpdateLIC_GroupLicenseAssignments(UpdateLIC_GroupLicenseAssignmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_LicenseActivations", ReplyAction="*")]
        UpdateLIC_LicenseActivationsResponse UpdateLIC_LicenseActivations(UpdateLIC_LicenseActivationsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_LicenseDispatchCertificates", ReplyAction="*")]
        UpdateLIC_LicenseDispatchCertificatesResponse UpdateLIC_LicenseDispatchCertificates(UpdateLIC_LicenseDispatchCertificatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_LicenseGeographicScopes", ReplyAction="*")]
        UpdateLIC_LicenseGeographicScopesResponse UpdateLIC_LicenseGeographicScopes(UpdateLIC_LicenseGeographicScopesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_LicenseKinds", ReplyAction="*")]
        UpdateLIC_LicenseKindsResponse UpdateLIC_LicenseKinds(UpdateLIC_LicenseKindsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_LicenseLeaseCertificates", ReplyAction="*")]
        UpdateLIC_LicenseLeaseCertificatesResponse UpdateLIC_LicenseLeaseCertificates(UpdateLIC_LicenseLeaseCertificatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_LicenseRightsSnapshots", ReplyAction="*")]
        UpdateLIC_LicenseRightsSnapshotsResponse UpdateLIC_LicenseRightsSnapshots(UpdateLIC_LicenseRightsSnapshotsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_Licenses", ReplyAction="*")]
        UpdateLIC_LicensesResponse UpdateLIC_Licenses(UpdateLIC_LicensesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_LicenseTimezoneRestrictions", ReplyAction="*")]
        UpdateLIC_LicenseTimezoneRestrictionsResponse UpdateLIC_LicenseTimezoneRestrictions(UpdateLIC_LicenseTimezoneRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_LicenseUsages", ReplyAction="*")]
        UpdateLIC_LicenseUsagesResponse UpdateLIC_LicenseUsages(UpdateLIC_LicenseUsagesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_PermissionSetFamilies", ReplyAction="*")]
        UpdateLIC_PermissionSetFamiliesResponse UpdateLIC_PermissionSetFamilies(UpdateLIC_PermissionSetFamiliesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_PermissionSetItems", ReplyAction="*")]
        UpdateLIC_PermissionSetItemsResponse UpdateLIC_PermissionSetItems(UpdateLIC_PermissionSetItemsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_PermissionSetMaps", ReplyAction="*")]
        UpdateLIC_PermissionSetMapsResponse UpdateLIC_PermissionSetMaps(UpdateLIC_PermissionSetMapsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_PermissionSets", ReplyAction="*")]
        UpdateLIC_PermissionSetsResponse UpdateLIC_PermissionSets(UpdateLIC_PermissionSetsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_ProductLines", ReplyAction="*")]
        UpdateLIC_ProductLinesResponse UpdateLIC_ProductLines(UpdateLIC_ProductLinesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_ProductMaps", ReplyAction="*")]
        UpdateLIC_ProductMapsResponse UpdateLIC_ProductMaps(UpdateLIC_ProductMapsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_Products", ReplyAction="*")]
        UpdateLIC_ProductsResponse UpdateLIC_Products(UpdateLIC_ProductsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpdateLIC_Subscriptions", ReplyAction="*")]
        UpdateLIC_SubscriptionsResponse UpdateLIC_Subscriptions(UpdateLIC_SubscriptionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpgradeLicensee", ReplyAction="*")]
        UpgradeLicenseeResponse UpgradeLicensee(UpgradeLicenseeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="UpgradeLicenses", ReplyAction="*")]
        UpgradeLicensesResponse UpgradeLicenses(UpgradeLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ValidateLicenseLease", ReplyAction="*")]
        ValidateLicenseLeaseResponse ValidateLicenseLease(ValidateLicenseLeaseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="ValidateSession", ReplyAction="*")]
        ValidateSessionResponse ValidateSession(ValidateSessionRequest request);
    }
}
