/*
 * Wraps the LicenseAPIPort service contract in a WCF client that derives from ClientBase and also
 * implements the contract itself, so one object both owns the channel and can be passed wherever
 * the interface is expected. Seven synchronous operations hand their request straight to Channel
 * and return the service's reply unchanged: the private-server license query for a contact,
 * geographic scopes, license kinds, license usages, product lines, private-server leasing and
 * Login. Every other operation, including each Task-returning variant, throws
 * NotSupportedException without sending anything. The only state is what ClientBase holds, a
 * single channel that every forwarding call on the instance shares. No constructor is declared, so
 * instances come from the implicit parameterless constructor, which reads the endpoint from
 * application configuration.
 */
namespace LicenseManager.Common
{
    using System.ServiceModel;
    using LicenseManager.Contracts.CloudLicenseManagerAPI;

    /// <summary>
    /// Because the class is both the ClientBase and the LicenseAPIPort, code holding it through the
    /// interface reaches only the method bodies below and never a generated proxy behind them. If a
    /// forwarded call fails with a communication error, the shared channel becomes faulted.
    /// ClientBase then rejects further calls on this instance, so the object has to be aborted and
    /// replaced rather than reused.
    /// </summary>
    public class CloudLicenseServiceProxy : ClientBase<LicenseAPIPort>, LicenseAPIPort
    {
        /// <summary>
        /// This is a blocking pass-through. The request object goes to the channel untouched, the
        /// call waits for the service's reply, and that reply is returned as is. A null request is
        /// not checked here, so the channel and serializer decide what happens with it. Service
        /// faults arrive as exceptions from the channel rather than as a null response. The
        /// Task-returning sibling sits further down among the GetLIC_ members and does not forward.
        /// </summary>
        public GetLIC_AvailablePrivateServerLicenses_ForContactResponse GetLIC_AvailablePrivateServerLicenses_ForContact(GetLIC_AvailablePrivateServerLicenses_ForContactRequest request)
        {
            // The first read of Channel on an instance creates the channel, and the first call
            // through it opens the channel implicitly. Later forwarding calls on the same instance
            // reuse it.
            return Channel.GetLIC_AvailablePrivateServerLicenses_ForContact(request);
        }

        /// <summary>
        /// From here on, any method that does not return Channel's result throws
        /// NotSupportedException before a message is built. No network traffic happens and no
        /// ClientBase state changes, so a caller reaching one of these operations through this
        /// proxy gets the exception instead of a response.
        /// </summary>
        public ActivateLicenseResponse ActivateLicense(ActivateLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This is not an async method, so the exception is raised during the call itself and no
        /// Task is ever handed back. A caller that awaits the result sees the failure at the call
        /// expression. A caller that only stores the Task for later still fails immediately, before
        /// any continuation is attached.
        /// </summary>
        public System.Threading.Tasks.Task<ActivateLicenseResponse> ActivateLicenseAsync(ActivateLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The request is never inspected, so even a null argument produces the same
        /// NotSupportedException and never an ArgumentNullException.
        /// </summary>
        public ActivateStandaloneLicenseResponse ActivateStandaloneLicense(ActivateStandaloneLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<ActivateStandaloneLicenseResponse> ActivateStandaloneLicenseAsync(ActivateStandaloneLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Both calling forms of this event operation throw, and nothing is queued or retried. The
        /// exception is the whole outcome.
        /// </summary>
        public AddMelnotroPortalEventResponse AddMelnotroPortalEvent(AddMelnotroPortalEventRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddMelnotroPortalEventResponse> AddMelnotroPortalEventAsync(AddMelnotroPortalEventRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The AddLIC_ operations start here and run, in sync and Task pairs, through
        /// AddLIC_Subscriptions. Each member of every pair throws, so no AddLIC_ call reaches the
        /// service through this object.
        /// </summary>
        public AddLIC_DesignCapabilitiesResponse AddLIC_DesignCapabilities(AddLIC_DesignCapabilitiesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_DesignCapabilitiesResponse> AddLIC_DesignCapabilitiesAsync(AddLIC_DesignCapabilitiesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// NotSupportedException derives from SystemException, not from CommunicationException or
        /// FaultException. A catch block written for WCF transport or service errors around the
        /// forwarding calls therefore will not catch what these members throw.
        /// </summary>
        public AddLIC_DistributorLicenseTransfersResponse AddLIC_DistributorLicenseTransfers(AddLIC_DistributorLicenseTransfersRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_DistributorLicenseTransfersResponse> AddLIC_DistributorLicenseTransfersAsync(AddLIC_DistributorLicenseTransfersRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The class implements LicenseAPIPort, so every interface member needs a body here.
        /// Deleting a throwing pair such as this one stops the class from compiling; it does not
        /// fall back to any base behaviour.
        /// </summary>
        public AddLIC_GroupLicenseAssignmentsResponse AddLIC_GroupLicenseAssignments(AddLIC_GroupLicenseAssignmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_GroupLicenseAssignmentsResponse> AddLIC_GroupLicenseAssignmentsAsync(AddLIC_GroupLicenseAssignmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Throwing here leaves the ClientBase untouched, because no channel is created or opened.
        /// Catching the exception leaves the instance fully usable for the forwarding operations.
        /// </summary>
        public AddLIC_LicenseActivationsResponse AddLIC_LicenseActivations(AddLIC_LicenseActivationsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_LicenseActivationsResponse> AddLIC_LicenseActivationsAsync(AddLIC_LicenseActivationsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The outcome depends neither on the request nor on earlier calls, so retrying this member
        /// or any other throwing member repeats the same exception every time.
        /// </summary>
        public AddLIC_LicenseDispatchCertificatesResponse AddLIC_LicenseDispatchCertificates(AddLIC_LicenseDispatchCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_LicenseDispatchCertificatesResponse> AddLIC_LicenseDispatchCertificatesAsync(AddLIC_LicenseDispatchCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Geographic scopes can be read through GetLIC_LicenseGeographicScopes, which forwards.
        /// Adding, deleting or updating them goes through members like this one, which throw.
        /// </summary>
        public AddLIC_LicenseGeographicScopesResponse AddLIC_LicenseGeographicScopes(AddLIC_LicenseGeographicScopesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_LicenseGeographicScopesResponse> AddLIC_LicenseGeographicScopesAsync(AddLIC_LicenseGeographicScopesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// License kinds follow the same split: the GetLIC_LicenseKinds read forwards, while this
        /// add and the matching delete and update members throw.
        /// </summary>
        public AddLIC_LicenseKindsResponse AddLIC_LicenseKinds(AddLIC_LicenseKindsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_LicenseKindsResponse> AddLIC_LicenseKindsAsync(AddLIC_LicenseKindsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Every LicenseLeaseCertificates operation throws in this class, in both sync and Task
        /// forms: Add, Delete, Find, Get, the ordered Get and Update.
        /// </summary>
        public AddLIC_LicenseLeaseCertificatesResponse AddLIC_LicenseLeaseCertificates(AddLIC_LicenseLeaseCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_LicenseLeaseCertificatesResponse> AddLIC_LicenseLeaseCertificatesAsync(AddLIC_LicenseLeaseCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// These members are public rather than explicit interface implementations. They can be
        /// called on a CloudLicenseServiceProxy variable or through a LicenseAPIPort reference, and
        /// the result is the same either way.
        /// </summary>
        public AddLIC_LicenseRightsSnapshotsResponse AddLIC_LicenseRightsSnapshots(AddLIC_LicenseRightsSnapshotsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_LicenseRightsSnapshotsResponse> AddLIC_LicenseRightsSnapshotsAsync(AddLIC_LicenseRightsSnapshotsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// All operations under the LIC_Licenses names (Add, Delete, Get and Update) throw here.
        /// Only narrower reads, such as GetLIC_LicenseUsages and the private-server query for a
        /// contact, forward.
        /// </summary>
        public AddLIC_LicensesResponse AddLIC_Licenses(AddLIC_LicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_LicensesResponse> AddLIC_LicensesAsync(AddLIC_LicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Timezone restrictions have no working operation on this proxy. The add, delete, get and
        /// update members all throw in both forms.
        /// </summary>
        public AddLIC_LicenseTimezoneRestrictionsResponse AddLIC_LicenseTimezoneRestrictions(AddLIC_LicenseTimezoneRestrictionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_LicenseTimezoneRestrictionsResponse> AddLIC_LicenseTimezoneRestrictionsAsync(AddLIC_LicenseTimezoneRestrictionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// GetLIC_LicenseUsages is the only LicenseUsages operation that forwards. This add and the
        /// matching delete and update members throw.
        /// </summary>
        public AddLIC_LicenseUsagesResponse AddLIC_LicenseUsages(AddLIC_LicenseUsagesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_LicenseUsagesResponse> AddLIC_LicenseUsagesAsync(AddLIC_LicenseUsagesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// None of the four PermissionSet groups (Families, Items, Maps and Sets) has a forwarding
        /// member in any of its Add, Delete, Get or Update forms. This block and its three
        /// neighbours all throw.
        /// </summary>
        public AddLIC_PermissionSetFamiliesResponse AddLIC_PermissionSetFamilies(AddLIC_PermissionSetFamiliesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_PermissionSetFamiliesResponse> AddLIC_PermissionSetFamiliesAsync(AddLIC_PermissionSetFamiliesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public AddLIC_PermissionSetItemsResponse AddLIC_PermissionSetItems(AddLIC_PermissionSetItemsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_PermissionSetItemsResponse> AddLIC_PermissionSetItemsAsync(AddLIC_PermissionSetItemsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public AddLIC_PermissionSetMapsResponse AddLIC_PermissionSetMaps(AddLIC_PermissionSetMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_PermissionSetMapsResponse> AddLIC_PermissionSetMapsAsync(AddLIC_PermissionSetMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public AddLIC_PermissionSetsResponse AddLIC_PermissionSets(AddLIC_PermissionSetsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_PermissionSetsResponse> AddLIC_PermissionSetsAsync(AddLIC_PermissionSetsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Product lines can be read through GetLIC_ProductLines, which forwards. This add and the
        /// matching delete and update members throw.
        /// </summary>
        public AddLIC_ProductLinesResponse AddLIC_ProductLines(AddLIC_ProductLinesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_ProductLinesResponse> AddLIC_ProductLinesAsync(AddLIC_ProductLinesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// ProductMaps, Products and ProductTypes differ from product lines: even their GetLIC_
        /// reads throw, so no operation in these three groups reaches the service.
        /// </summary>
        public AddLIC_ProductMapsResponse AddLIC_ProductMaps(AddLIC_ProductMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_ProductMapsResponse> AddLIC_ProductMapsAsync(AddLIC_ProductMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public AddLIC_ProductsResponse AddLIC_Products(AddLIC_ProductsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_ProductsResponse> AddLIC_ProductsAsync(AddLIC_ProductsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public AddLIC_ProductTypesResponse AddLIC_ProductTypes(AddLIC_ProductTypesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_ProductTypesResponse> AddLIC_ProductTypesAsync(AddLIC_ProductTypesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Subscriptions cannot be added, deleted, read or updated here. CancelSubscription near
        /// the end of the class throws as well.
        /// </summary>
        public AddLIC_SubscriptionsResponse AddLIC_Subscriptions(AddLIC_SubscriptionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<AddLIC_SubscriptionsResponse> AddLIC_SubscriptionsAsync(AddLIC_SubscriptionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Both conversion directions, this one and the reverse one that follows, throw in sync and
        /// Task forms alike.
        /// </summary>
        public ConvertOnDemandLicenseToStandaloneResponse ConvertOnDemandLicenseToStandalone(ConvertOnDemandLicenseToStandaloneRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<ConvertOnDemandLicenseToStandaloneResponse> ConvertOnDemandLicenseToStandaloneAsync(ConvertOnDemandLicenseToStandaloneRequest request)
        {
            throw new System.NotSupportedException();
        }

        public ConvertStandaloneLicenseToOnDemandResponse ConvertStandaloneLicenseToOnDemand(ConvertStandaloneLicenseToOnDemandRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<ConvertStandaloneLicenseToOnDemandResponse> ConvertStandaloneLicenseToOnDemandAsync(ConvertStandaloneLicenseToOnDemandRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The Create operations from CreateEvaluationLicense through CreateViewerLicense all throw
        /// in both forms, so none of them reaches the service through this object.
        /// </summary>
        public CreateEvaluationLicenseResponse CreateEvaluationLicense(CreateEvaluationLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<CreateEvaluationLicenseResponse> CreateEvaluationLicenseAsync(CreateEvaluationLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public CreateExtensionLicenseProductResponse CreateExtensionLicenseProduct(CreateExtensionLicenseProductRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<CreateExtensionLicenseProductResponse> CreateExtensionLicenseProductAsync(CreateExtensionLicenseProductRequest request)
        {
            throw new System.NotSupportedException();
        }

        public CreateLicenseResponse CreateLicense(CreateLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<CreateLicenseResponse> CreateLicenseAsync(CreateLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public CreateLicenseObjectResponse CreateLicenseObject(CreateLicenseObjectRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<CreateLicenseObjectResponse> CreateLicenseObjectAsync(CreateLicenseObjectRequest request)
        {
            throw new System.NotSupportedException();
        }

        public CreateLicenseObjectsResponse CreateLicenseObjects(CreateLicenseObjectsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<CreateLicenseObjectsResponse> CreateLicenseObjectsAsync(CreateLicenseObjectsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The board-instance operations all throw here: this create,
        /// GetLIC_LicenseLinkedToBoardInstance and LeaseOnDemandLicenseLinkedToBoard.
        /// </summary>
        public CreateLIC_LicenseLinkedToBoardInstanceResponse CreateLIC_LicenseLinkedToBoardInstance(CreateLIC_LicenseLinkedToBoardInstanceRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<CreateLIC_LicenseLinkedToBoardInstanceResponse> CreateLIC_LicenseLinkedToBoardInstanceAsync(CreateLIC_LicenseLinkedToBoardInstanceRequest request)
        {
            throw new System.NotSupportedException();
        }

        public CreateViewerLicenseResponse CreateViewerLicense(CreateViewerLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<CreateViewerLicenseResponse> CreateViewerLicenseAsync(CreateViewerLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This deactivation throws, and so do the add, delete, get and update members for
        /// GroupLicenseAssignments, so group assignments have no working path on this proxy.
        /// </summary>
        public DeactivateLIC_LicenseAssignmentsForGroupResponse DeactivateLIC_LicenseAssignmentsForGroup(DeactivateLIC_LicenseAssignmentsForGroupRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeactivateLIC_LicenseAssignmentsForGroupResponse> DeactivateLIC_LicenseAssignmentsForGroupAsync(DeactivateLIC_LicenseAssignmentsForGroupRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The DeleteLIC_ block mirrors the AddLIC_ block name for name, from DesignCapabilities
        /// through Subscriptions. Like that block, it contains only throwing members.
        /// </summary>
        public DeleteLIC_DesignCapabilitiesResponse DeleteLIC_DesignCapabilities(DeleteLIC_DesignCapabilitiesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_DesignCapabilitiesResponse> DeleteLIC_DesignCapabilitiesAsync(DeleteLIC_DesignCapabilitiesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_DistributorLicenseTransfersResponse DeleteLIC_DistributorLicenseTransfers(DeleteLIC_DistributorLicenseTransfersRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_DistributorLicenseTransfersResponse> DeleteLIC_DistributorLicenseTransfersAsync(DeleteLIC_DistributorLicenseTransfersRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_GroupLicenseAssignmentsResponse DeleteLIC_GroupLicenseAssignments(DeleteLIC_GroupLicenseAssignmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_GroupLicenseAssignmentsResponse> DeleteLIC_GroupLicenseAssignmentsAsync(DeleteLIC_GroupLicenseAssignmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// License activations cannot be added, deleted, read or updated here. ActivateLicense and
        /// ActivateStandaloneLicense throw as well, so this proxy offers no activation operation
        /// that reaches the service.
        /// </summary>
        public DeleteLIC_LicenseActivationsResponse DeleteLIC_LicenseActivations(DeleteLIC_LicenseActivationsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_LicenseActivationsResponse> DeleteLIC_LicenseActivationsAsync(DeleteLIC_LicenseActivationsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Dispatch certificates throw for every operation: add, delete, get and update.
        /// </summary>
        public DeleteLIC_LicenseDispatchCertificatesResponse DeleteLIC_LicenseDispatchCertificates(DeleteLIC_LicenseDispatchCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_LicenseDispatchCertificatesResponse> DeleteLIC_LicenseDispatchCertificatesAsync(DeleteLIC_LicenseDispatchCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_LicenseGeographicScopesResponse DeleteLIC_LicenseGeographicScopes(DeleteLIC_LicenseGeographicScopesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_LicenseGeographicScopesResponse> DeleteLIC_LicenseGeographicScopesAsync(DeleteLIC_LicenseGeographicScopesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_LicenseKindsResponse DeleteLIC_LicenseKinds(DeleteLIC_LicenseKindsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_LicenseKindsResponse> DeleteLIC_LicenseKindsAsync(DeleteLIC_LicenseKindsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_LicenseLeaseCertificatesResponse DeleteLIC_LicenseLeaseCertificates(DeleteLIC_LicenseLeaseCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_LicenseLeaseCertificatesResponse> DeleteLIC_LicenseLeaseCertificatesAsync(DeleteLIC_LicenseLeaseCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The request type is still required by the signature, but the body never touches it. A
        /// fully populated request fails exactly like an empty one.
        /// </summary>
        public DeleteLIC_LicenseRightsSnapshotsResponse DeleteLIC_LicenseRightsSnapshots(DeleteLIC_LicenseRightsSnapshotsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_LicenseRightsSnapshotsResponse> DeleteLIC_LicenseRightsSnapshotsAsync(DeleteLIC_LicenseRightsSnapshotsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_LicensesResponse DeleteLIC_Licenses(DeleteLIC_LicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_LicensesResponse> DeleteLIC_LicensesAsync(DeleteLIC_LicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_LicenseTimezoneRestrictionsResponse DeleteLIC_LicenseTimezoneRestrictions(DeleteLIC_LicenseTimezoneRestrictionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_LicenseTimezoneRestrictionsResponse> DeleteLIC_LicenseTimezoneRestrictionsAsync(DeleteLIC_LicenseTimezoneRestrictionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_LicenseUsagesResponse DeleteLIC_LicenseUsages(DeleteLIC_LicenseUsagesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_LicenseUsagesResponse> DeleteLIC_LicenseUsagesAsync(DeleteLIC_LicenseUsagesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_PermissionSetFamiliesResponse DeleteLIC_PermissionSetFamilies(DeleteLIC_PermissionSetFamiliesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_PermissionSetFamiliesResponse> DeleteLIC_PermissionSetFamiliesAsync(DeleteLIC_PermissionSetFamiliesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_PermissionSetItemsResponse DeleteLIC_PermissionSetItems(DeleteLIC_PermissionSetItemsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_PermissionSetItemsResponse> DeleteLIC_PermissionSetItemsAsync(DeleteLIC_PermissionSetItemsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_PermissionSetMapsResponse DeleteLIC_PermissionSetMaps(DeleteLIC_PermissionSetMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_PermissionSetMapsResponse> DeleteLIC_PermissionSetMapsAsync(DeleteLIC_PermissionSetMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_PermissionSetsResponse DeleteLIC_PermissionSets(DeleteLIC_PermissionSetsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_PermissionSetsResponse> DeleteLIC_PermissionSetsAsync(DeleteLIC_PermissionSetsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_ProductLinesResponse DeleteLIC_ProductLines(DeleteLIC_ProductLinesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_ProductLinesResponse> DeleteLIC_ProductLinesAsync(DeleteLIC_ProductLinesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_ProductMapsResponse DeleteLIC_ProductMaps(DeleteLIC_ProductMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_ProductMapsResponse> DeleteLIC_ProductMapsAsync(DeleteLIC_ProductMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_ProductsResponse DeleteLIC_Products(DeleteLIC_ProductsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_ProductsResponse> DeleteLIC_ProductsAsync(DeleteLIC_ProductsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_ProductTypesResponse DeleteLIC_ProductTypes(DeleteLIC_ProductTypesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_ProductTypesResponse> DeleteLIC_ProductTypesAsync(DeleteLIC_ProductTypesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public DeleteLIC_SubscriptionsResponse DeleteLIC_Subscriptions(DeleteLIC_SubscriptionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<DeleteLIC_SubscriptionsResponse> DeleteLIC_SubscriptionsAsync(DeleteLIC_SubscriptionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Profile enabling and disabling is unavailable through this proxy in both calling forms.
        /// </summary>
        public EnableDisableProfileResponse EnableDisableProfile(EnableDisableProfileRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<EnableDisableProfileResponse> EnableDisableProfileAsync(EnableDisableProfileRequest request)
        {
            throw new System.NotSupportedException();
        }

        public FindLIC_LicenseLeaseCertificateResponse FindLIC_LicenseLeaseCertificate(FindLIC_LicenseLeaseCertificateRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<FindLIC_LicenseLeaseCertificateResponse> FindLIC_LicenseLeaseCertificateAsync(FindLIC_LicenseLeaseCertificateRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// No message reaches the service here, so a lease's state on the service side is unchanged
        /// by this call. The plain ReturnLease member throws in the same way.
        /// </summary>
        public ForceReturnLeaseResponse ForceReturnLease(ForceReturnLeaseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<ForceReturnLeaseResponse> ForceReturnLeaseAsync(ForceReturnLeaseRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// A successful Login through the same instance makes no difference here. This call throws
        /// regardless of any session the caller holds.
        /// </summary>
        public GetAccountDetailsResponse GetAccountDetails(GetAccountDetailsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetAccountDetailsResponse> GetAccountDetailsAsync(GetAccountDetailsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Among the GetLIC_ reads, only the synchronous forms of
        /// AvailablePrivateServerLicenses_ForContact, LicenseGeographicScopes, LicenseKinds,
        /// LicenseUsages and ProductLines forward. Every other GetLIC_ member throws, including
        /// these four ActiveLeases queries.
        /// </summary>
        public GetLIC_ActiveLeasesForLicenseResponse GetLIC_ActiveLeasesForLicense(GetLIC_ActiveLeasesForLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_ActiveLeasesForLicenseResponse> GetLIC_ActiveLeasesForLicenseAsync(GetLIC_ActiveLeasesForLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_ActiveLeasesForLicenseAssignmentResponse GetLIC_ActiveLeasesForLicenseAssignment(GetLIC_ActiveLeasesForLicenseAssignmentRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_ActiveLeasesForLicenseAssignmentResponse> GetLIC_ActiveLeasesForLicenseAssignmentAsync(GetLIC_ActiveLeasesForLicenseAssignmentRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_ActiveLeasesForLicenseAssignmentsResponse GetLIC_ActiveLeasesForLicenseAssignments(GetLIC_ActiveLeasesForLicenseAssignmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_ActiveLeasesForLicenseAssignmentsResponse> GetLIC_ActiveLeasesForLicenseAssignmentsAsync(GetLIC_ActiveLeasesForLicenseAssignmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_ActiveLeasesForLicensesResponse GetLIC_ActiveLeasesForLicenses(GetLIC_ActiveLeasesForLicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_ActiveLeasesForLicensesResponse> GetLIC_ActiveLeasesForLicensesAsync(GetLIC_ActiveLeasesForLicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Of the three per-contact availability queries, only the private-server one at the top of
        /// the class forwards. This one and the standalone variant below throw.
        /// </summary>
        public GetLIC_AvailableLicenses_ForContactResponse GetLIC_AvailableLicenses_ForContact(GetLIC_AvailableLicenses_ForContactRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_AvailableLicenses_ForContactResponse> GetLIC_AvailableLicenses_ForContactAsync(GetLIC_AvailableLicenses_ForContactRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This is the Task-returning counterpart of the forwarding method at the top of the class.
        /// Unlike that method it throws, so the two are not interchangeable when moving calling
        /// code to async.
        /// </summary>
        public System.Threading.Tasks.Task<GetLIC_AvailablePrivateServerLicenses_ForContactResponse> GetLIC_AvailablePrivateServerLicenses_ForContactAsync(GetLIC_AvailablePrivateServerLicenses_ForContactRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_AvailableStandaloneLicenses_ForContactResponse GetLIC_AvailableStandaloneLicenses_ForContact(GetLIC_AvailableStandaloneLicenses_ForContactRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_AvailableStandaloneLicenses_ForContactResponse> GetLIC_AvailableStandaloneLicenses_ForContactAsync(GetLIC_AvailableStandaloneLicenses_ForContactRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Class information lookups throw in both forms, and no metadata is fetched from the
        /// service.
        /// </summary>
        public GetLIC_ClassInfoResponse GetLIC_ClassInfo(GetLIC_ClassInfoRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_ClassInfoResponse> GetLIC_ClassInfoAsync(GetLIC_ClassInfoRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_DesignCapabilitiesResponse GetLIC_DesignCapabilities(GetLIC_DesignCapabilitiesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_DesignCapabilitiesResponse> GetLIC_DesignCapabilitiesAsync(GetLIC_DesignCapabilitiesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_DistributorLicenseTransfersResponse GetLIC_DistributorLicenseTransfers(GetLIC_DistributorLicenseTransfersRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_DistributorLicenseTransfersResponse> GetLIC_DistributorLicenseTransfersAsync(GetLIC_DistributorLicenseTransfersRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_GroupLicenseAssignmentsResponse GetLIC_GroupLicenseAssignments(GetLIC_GroupLicenseAssignmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_GroupLicenseAssignmentsResponse> GetLIC_GroupLicenseAssignmentsAsync(GetLIC_GroupLicenseAssignmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_LicenseActivationsResponse GetLIC_LicenseActivations(GetLIC_LicenseActivationsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_LicenseActivationsResponse> GetLIC_LicenseActivationsAsync(GetLIC_LicenseActivationsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// License details throw both per license and per account.
        /// </summary>
        public GetLIC_LicenseDetailsResponse GetLIC_LicenseDetails(GetLIC_LicenseDetailsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_LicenseDetailsResponse> GetLIC_LicenseDetailsAsync(GetLIC_LicenseDetailsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_LicenseDetailsForAccountResponse GetLIC_LicenseDetailsForAccount(GetLIC_LicenseDetailsForAccountRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_LicenseDetailsForAccountResponse> GetLIC_LicenseDetailsForAccountAsync(GetLIC_LicenseDetailsForAccountRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_LicenseDispatchCertificatesResponse GetLIC_LicenseDispatchCertificates(GetLIC_LicenseDispatchCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_LicenseDispatchCertificatesResponse> GetLIC_LicenseDispatchCertificatesAsync(GetLIC_LicenseDispatchCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This blocking read is forwarded unchanged. Any filtering lives in the request object and
        /// in the service, since nothing here inspects or alters it, and an empty result comes back
        /// exactly as the service sent it.
        /// </summary>
        public GetLIC_LicenseGeographicScopesResponse GetLIC_LicenseGeographicScopes(GetLIC_LicenseGeographicScopesRequest request)
        {
            return Channel.GetLIC_LicenseGeographicScopes(request);
        }

        /// <summary>
        /// The synchronous sibling above forwards, but this Task form throws, so code that awaits
        /// it never reaches the service.
        /// </summary>
        public System.Threading.Tasks.Task<GetLIC_LicenseGeographicScopesResponse> GetLIC_LicenseGeographicScopesAsync(GetLIC_LicenseGeographicScopesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This lookup runs on the same channel as every other forwarding member. If an earlier
        /// failure faulted that channel, this call fails too.
        /// </summary>
        public GetLIC_LicenseKindsResponse GetLIC_LicenseKinds(GetLIC_LicenseKindsRequest request)
        {
            return Channel.GetLIC_LicenseKinds(request);
        }

        /// <summary>
        /// Only the blocking form of the kinds lookup works. This asynchronous form throws before
        /// returning any Task.
        /// </summary>
        public System.Threading.Tasks.Task<GetLIC_LicenseKindsResponse> GetLIC_LicenseKindsAsync(GetLIC_LicenseKindsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_LicenseLeaseCertificatesResponse GetLIC_LicenseLeaseCertificates(GetLIC_LicenseLeaseCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_LicenseLeaseCertificatesResponse> GetLIC_LicenseLeaseCertificatesAsync(GetLIC_LicenseLeaseCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The ordered variant fails the same way as the plain read above it, and no ordering is
        /// applied on the client side either.
        /// </summary>
        public GetLIC_LicenseLeaseCertificates_OrderedResponse GetLIC_LicenseLeaseCertificates_Ordered(GetLIC_LicenseLeaseCertificates_OrderedRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_LicenseLeaseCertificates_OrderedResponse> GetLIC_LicenseLeaseCertificates_OrderedAsync(GetLIC_LicenseLeaseCertificates_OrderedRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_LicenseLinkedToBoardInstanceResponse GetLIC_LicenseLinkedToBoardInstance(GetLIC_LicenseLinkedToBoardInstanceRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_LicenseLinkedToBoardInstanceResponse> GetLIC_LicenseLinkedToBoardInstanceAsync(GetLIC_LicenseLinkedToBoardInstanceRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_LicenseRightsSnapshotsResponse GetLIC_LicenseRightsSnapshots(GetLIC_LicenseRightsSnapshotsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_LicenseRightsSnapshotsResponse> GetLIC_LicenseRightsSnapshotsAsync(GetLIC_LicenseRightsSnapshotsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_LicensesResponse GetLIC_Licenses(GetLIC_LicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_LicensesResponse> GetLIC_LicensesAsync(GetLIC_LicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_LicenseTimezoneRestrictionsResponse GetLIC_LicenseTimezoneRestrictions(GetLIC_LicenseTimezoneRestrictionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_LicenseTimezoneRestrictionsResponse> GetLIC_LicenseTimezoneRestrictionsAsync(GetLIC_LicenseTimezoneRestrictionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The response object comes back as the channel produced it, with no caching. Each call
        /// therefore costs one round trip to the service, even when the request is identical to an
        /// earlier one.
        /// </summary>
        public GetLIC_LicenseUsagesResponse GetLIC_LicenseUsages(GetLIC_LicenseUsagesRequest request)
        {
            return Channel.GetLIC_LicenseUsages(request);
        }

        /// <summary>
        /// Usage data has no asynchronous path here. This form throws even though its synchronous
        /// sibling forwards.
        /// </summary>
        public System.Threading.Tasks.Task<GetLIC_LicenseUsagesResponse> GetLIC_LicenseUsagesAsync(GetLIC_LicenseUsagesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_PermissionSetFamiliesResponse GetLIC_PermissionSetFamilies(GetLIC_PermissionSetFamiliesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_PermissionSetFamiliesResponse> GetLIC_PermissionSetFamiliesAsync(GetLIC_PermissionSetFamiliesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_PermissionSetItemsResponse GetLIC_PermissionSetItems(GetLIC_PermissionSetItemsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_PermissionSetItemsResponse> GetLIC_PermissionSetItemsAsync(GetLIC_PermissionSetItemsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_PermissionSetMapsResponse GetLIC_PermissionSetMaps(GetLIC_PermissionSetMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_PermissionSetMapsResponse> GetLIC_PermissionSetMapsAsync(GetLIC_PermissionSetMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_PermissionSetsResponse GetLIC_PermissionSets(GetLIC_PermissionSetsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_PermissionSetsResponse> GetLIC_PermissionSetsAsync(GetLIC_PermissionSetsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Product lines are the only product-related data readable through this proxy. The
        /// ProductMaps, Products and ProductTypes reads below all throw.
        /// </summary>
        public GetLIC_ProductLinesResponse GetLIC_ProductLines(GetLIC_ProductLinesRequest request)
        {
            return Channel.GetLIC_ProductLines(request);
        }

        /// <summary>
        /// The Task form of the product-lines read throws, so callers must use the blocking member
        /// above to reach the service.
        /// </summary>
        public System.Threading.Tasks.Task<GetLIC_ProductLinesResponse> GetLIC_ProductLinesAsync(GetLIC_ProductLinesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_ProductMapsResponse GetLIC_ProductMaps(GetLIC_ProductMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_ProductMapsResponse> GetLIC_ProductMapsAsync(GetLIC_ProductMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_ProductsResponse GetLIC_Products(GetLIC_ProductsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_ProductsResponse> GetLIC_ProductsAsync(GetLIC_ProductsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_ProductTypesResponse GetLIC_ProductTypes(GetLIC_ProductTypesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_ProductTypesResponse> GetLIC_ProductTypesAsync(GetLIC_ProductTypesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetLIC_SubscriptionsResponse GetLIC_Subscriptions(GetLIC_SubscriptionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetLIC_SubscriptionsResponse> GetLIC_SubscriptionsAsync(GetLIC_SubscriptionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// None of the GetPRT_ operations, from attachments through the preference URLs, forwards.
        /// Each throws in both forms.
        /// </summary>
        public GetPRT_AttachmentsResponse GetPRT_Attachments(GetPRT_AttachmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetPRT_AttachmentsResponse> GetPRT_AttachmentsAsync(GetPRT_AttachmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetPRT_ContactDetailsResponse GetPRT_ContactDetails(GetPRT_ContactDetailsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetPRT_ContactDetailsResponse> GetPRT_ContactDetailsAsync(GetPRT_ContactDetailsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetPRT_ContactsResponse GetPRT_Contacts(GetPRT_ContactsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetPRT_ContactsResponse> GetPRT_ContactsAsync(GetPRT_ContactsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The proxy's endpoint comes from configuration when it is constructed, not from this
        /// operation, which throws.
        /// </summary>
        public GetPRT_GlobalServiceUrlResponse GetPRT_GlobalServiceUrl(GetPRT_GlobalServiceUrlRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetPRT_GlobalServiceUrlResponse> GetPRT_GlobalServiceUrlAsync(GetPRT_GlobalServiceUrlRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetPRT_PreferencesURLForDownloadResponse GetPRT_PreferencesURLForDownload(GetPRT_PreferencesURLForDownloadRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetPRT_PreferencesURLForDownloadResponse> GetPRT_PreferencesURLForDownloadAsync(GetPRT_PreferencesURLForDownloadRequest request)
        {
            throw new System.NotSupportedException();
        }

        public GetPRT_PreferencesURLForUploadResponse GetPRT_PreferencesURLForUpload(GetPRT_PreferencesURLForUploadRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<GetPRT_PreferencesURLForUploadResponse> GetPRT_PreferencesURLForUploadAsync(GetPRT_PreferencesURLForUploadRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// On-demand leasing throws, both plain and board-linked. Private-server leasing is the
        /// only lease operation that forwards.
        /// </summary>
        public LeaseOnDemandLicenseResponse LeaseOnDemandLicense(LeaseOnDemandLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<LeaseOnDemandLicenseResponse> LeaseOnDemandLicenseAsync(LeaseOnDemandLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public LeaseOnDemandLicenseLinkedToBoardResponse LeaseOnDemandLicenseLinkedToBoard(LeaseOnDemandLicenseLinkedToBoardRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<LeaseOnDemandLicenseLinkedToBoardResponse> LeaseOnDemandLicenseLinkedToBoardAsync(LeaseOnDemandLicenseLinkedToBoardRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The lease request is forwarded unchanged. ReturnLease, ForceReturnLease and
        /// ValidateLicenseLease all throw here, so a lease obtained through this proxy cannot be
        /// returned or validated through the same object.
        /// </summary>
        public LeasePrivateServerLicenseResponse LeasePrivateServerLicense(LeasePrivateServerLicenseRequest request)
        {
            return Channel.LeasePrivateServerLicense(request);
        }

        /// <summary>
        /// Private-server leasing works only in blocking form. This Task form throws before any
        /// message is sent.
        /// </summary>
        public System.Threading.Tasks.Task<LeasePrivateServerLicenseResponse> LeasePrivateServerLicenseAsync(LeasePrivateServerLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The login request is passed through unchanged. This proxy keeps nothing from the
        /// response, so any session value it carries has to be held by the caller and supplied on
        /// later requests.
        /// </summary>
        public LoginResponse Login(LoginRequest request)
        {
            return Channel.Login(request);
        }

        /// <summary>
        /// Login is blocking only here. This Task form throws, so asynchronous callers cannot sign
        /// in through this class.
        /// </summary>
        public System.Threading.Tasks.Task<LoginResponse> LoginAsync(LoginRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Of the login and session operations, only Login forwards. This member, SafeLogin and
        /// ValidateSession all throw.
        /// </summary>
        public LoginBySessionResponse LoginBySession(LoginBySessionRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<LoginBySessionResponse> LoginBySessionAsync(LoginBySessionRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Password reset and password setting both throw in sync and Task forms.
        /// </summary>
        public ResetPasswordResponse ResetPassword(ResetPasswordRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<ResetPasswordResponse> ResetPasswordAsync(ResetPasswordRequest request)
        {
            throw new System.NotSupportedException();
        }

        public ReturnLeaseResponse ReturnLease(ReturnLeaseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<ReturnLeaseResponse> ReturnLeaseAsync(ReturnLeaseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public SafeLoginResponse SafeLogin(SafeLoginRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<SafeLoginResponse> SafeLoginAsync(SafeLoginRequest request)
        {
            throw new System.NotSupportedException();
        }

        public SetPasswordResponse SetPassword(SetPasswordRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<SetPasswordResponse> SetPasswordAsync(SetPasswordRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This synchronization operation throws, and so does the related license update at the
        /// very end of the class.
        /// </summary>
        public SynchronizeWithZuoraResponse SynchronizeWithZuora(SynchronizeWithZuoraRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<SynchronizeWithZuoraResponse> SynchronizeWithZuoraAsync(SynchronizeWithZuoraRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Whole-license updates and notification-contact updates both throw, in sync and Task
        /// forms.
        /// </summary>
        public UpdateLicenseResponse UpdateLicense(UpdateLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLicenseResponse> UpdateLicenseAsync(UpdateLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLicense_NotificationContactResponse UpdateLicense_NotificationContact(UpdateLicense_NotificationContactRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLicense_NotificationContactResponse> UpdateLicense_NotificationContactAsync(UpdateLicense_NotificationContactRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The UpdateLIC_ block mirrors the AddLIC_ and DeleteLIC_ blocks name for name and
        /// likewise contains only throwing members.
        /// </summary>
        public UpdateLIC_DesignCapabilitiesResponse UpdateLIC_DesignCapabilities(UpdateLIC_DesignCapabilitiesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_DesignCapabilitiesResponse> UpdateLIC_DesignCapabilitiesAsync(UpdateLIC_DesignCapabilitiesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_DistributorLicenseTransfersResponse UpdateLIC_DistributorLicenseTransfers(UpdateLIC_DistributorLicenseTransfersRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_DistributorLicenseTransfersResponse> UpdateLIC_DistributorLicenseTransfersAsync(UpdateLIC_DistributorLicenseTransfersRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_GroupLicenseAssignmentsResponse UpdateLIC_GroupLicenseAssignments(UpdateLIC_GroupLicenseAssignmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_GroupLicenseAssignmentsResponse> UpdateLIC_GroupLicenseAssignmentsAsync(UpdateLIC_GroupLicenseAssignmentsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_LicenseActivationsResponse UpdateLIC_LicenseActivations(UpdateLIC_LicenseActivationsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_LicenseActivationsResponse> UpdateLIC_LicenseActivationsAsync(UpdateLIC_LicenseActivationsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_LicenseDispatchCertificatesResponse UpdateLIC_LicenseDispatchCertificates(UpdateLIC_LicenseDispatchCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_LicenseDispatchCertificatesResponse> UpdateLIC_LicenseDispatchCertificatesAsync(UpdateLIC_LicenseDispatchCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_LicenseGeographicScopesResponse UpdateLIC_LicenseGeographicScopes(UpdateLIC_LicenseGeographicScopesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_LicenseGeographicScopesResponse> UpdateLIC_LicenseGeographicScopesAsync(UpdateLIC_LicenseGeographicScopesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_LicenseKindsResponse UpdateLIC_LicenseKinds(UpdateLIC_LicenseKindsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_LicenseKindsResponse> UpdateLIC_LicenseKindsAsync(UpdateLIC_LicenseKindsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_LicenseLeaseCertificatesResponse UpdateLIC_LicenseLeaseCertificates(UpdateLIC_LicenseLeaseCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_LicenseLeaseCertificatesResponse> UpdateLIC_LicenseLeaseCertificatesAsync(UpdateLIC_LicenseLeaseCertificatesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_LicenseRightsSnapshotsResponse UpdateLIC_LicenseRightsSnapshots(UpdateLIC_LicenseRightsSnapshotsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_LicenseRightsSnapshotsResponse> UpdateLIC_LicenseRightsSnapshotsAsync(UpdateLIC_LicenseRightsSnapshotsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_LicensesResponse UpdateLIC_Licenses(UpdateLIC_LicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_LicensesResponse> UpdateLIC_LicensesAsync(UpdateLIC_LicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_LicenseTimezoneRestrictionsResponse UpdateLIC_LicenseTimezoneRestrictions(UpdateLIC_LicenseTimezoneRestrictionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_LicenseTimezoneRestrictionsResponse> UpdateLIC_LicenseTimezoneRestrictionsAsync(UpdateLIC_LicenseTimezoneRestrictionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_LicenseUsagesResponse UpdateLIC_LicenseUsages(UpdateLIC_LicenseUsagesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_LicenseUsagesResponse> UpdateLIC_LicenseUsagesAsync(UpdateLIC_LicenseUsagesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_PermissionSetFamiliesResponse UpdateLIC_PermissionSetFamilies(UpdateLIC_PermissionSetFamiliesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_PermissionSetFamiliesResponse> UpdateLIC_PermissionSetFamiliesAsync(UpdateLIC_PermissionSetFamiliesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_PermissionSetItemsResponse UpdateLIC_PermissionSetItems(UpdateLIC_PermissionSetItemsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_PermissionSetItemsResponse> UpdateLIC_PermissionSetItemsAsync(UpdateLIC_PermissionSetItemsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_PermissionSetMapsResponse UpdateLIC_PermissionSetMaps(UpdateLIC_PermissionSetMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_PermissionSetMapsResponse> UpdateLIC_PermissionSetMapsAsync(UpdateLIC_PermissionSetMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_PermissionSetsResponse UpdateLIC_PermissionSets(UpdateLIC_PermissionSetsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_PermissionSetsResponse> UpdateLIC_PermissionSetsAsync(UpdateLIC_PermissionSetsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_ProductLinesResponse UpdateLIC_ProductLines(UpdateLIC_ProductLinesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_ProductLinesResponse> UpdateLIC_ProductLinesAsync(UpdateLIC_ProductLinesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_ProductMapsResponse UpdateLIC_ProductMaps(UpdateLIC_ProductMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_ProductMapsResponse> UpdateLIC_ProductMapsAsync(UpdateLIC_ProductMapsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_ProductsResponse UpdateLIC_Products(UpdateLIC_ProductsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_ProductsResponse> UpdateLIC_ProductsAsync(UpdateLIC_ProductsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_ProductTypesResponse UpdateLIC_ProductTypes(UpdateLIC_ProductTypesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_ProductTypesResponse> UpdateLIC_ProductTypesAsync(UpdateLIC_ProductTypesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpdateLIC_SubscriptionsResponse UpdateLIC_Subscriptions(UpdateLIC_SubscriptionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpdateLIC_SubscriptionsResponse> UpdateLIC_SubscriptionsAsync(UpdateLIC_SubscriptionsRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Both upgrade operations, for a licensee and for licenses, throw in each calling form.
        /// </summary>
        public UpgradeLicenseeResponse UpgradeLicensee(UpgradeLicenseeRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpgradeLicenseeResponse> UpgradeLicenseeAsync(UpgradeLicenseeRequest request)
        {
            throw new System.NotSupportedException();
        }

        public UpgradeLicensesResponse UpgradeLicenses(UpgradeLicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<UpgradeLicensesResponse> UpgradeLicensesAsync(UpgradeLicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Lease validation and session validation both throw, so this proxy cannot confirm a lease
        /// or a session with the service.
        /// </summary>
        public ValidateLicenseLeaseResponse ValidateLicenseLease(ValidateLicenseLeaseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<ValidateLicenseLeaseResponse> ValidateLicenseLeaseAsync(ValidateLicenseLeaseRequest request)
        {
            throw new System.NotSupportedException();
        }

        public ValidateSessionResponse ValidateSession(ValidateSessionRequest request)
        {
            throw new System.NotSupportedException();
        }

        public System.Threading.Tasks.Task<ValidateSessionResponse> ValidateSessionAsync(ValidateSessionRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The last four operations have no Task-returning sibling in this class, unlike every
        /// operation above them. Each one throws for any input.
        /// </summary>
        public CancelSubscriptionResponse CancelSubscription(CancelSubscriptionRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This differs from the forwarding per-contact query at the top of the class in both name
        /// and request type. It throws, so the two cannot be used as substitutes.
        /// </summary>
        public GetLIC_AvailablePrivateServerLicensesResponse GetLIC_AvailablePrivateServerLicenses(GetLIC_AvailablePrivateServerLicensesRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Evaluation requests throw, as does CreateEvaluationLicense above, so no
        /// evaluation-related call reaches the service.
        /// </summary>
        public RequestEvaluationResponse RequestEvaluation(RequestEvaluationRequest request)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This is the last member of the class. Like the three before it, it throws whatever
        /// request it receives.
        /// </summary>
        public UpdateZuoraLicenseResponse UpdateZuoraLicense(UpdateZuoraLicenseRequest request)
        {
            throw new System.NotSupportedException();
        }
    }
}
