namespace DXPAppServerRegistry.LicenseAPIProxy {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LicenseAPIPortClient : System.ServiceModel.ClientBase<LicenseAPIPort>, LicenseAPIPort {
        
        public LicenseAPIPortClient() {
        }
        
        public LicenseAPIPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LicenseAPIPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseAPIPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseAPIPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateLicenseResponse LicenseAPIPort.ActivateLicense(ActivateLicenseRequest request) {
            return base.Channel.ActivateLicense(request);
        }
        
        public string ActivateLicense(string APIVersion, string ClientAddress, string Handle, string LicenseGUID, string LeaseKind, string ServerType, string Version, string ActivatingSoftware, string NodeDetails, string ProductLineGUID, out LIC_LeasedLicense LeasedLicense) {
            ActivateLicenseRequest inValue = new ActivateLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUID = LicenseGUID;
            inValue.LeaseKind = LeaseKind;
            inValue.ServerType = ServerType;
            inValue.Version = Version;
            inValue.ActivatingSoftware = ActivatingSoftware;
            inValue.NodeDetails = NodeDetails;
            inValue.ProductLineGUID = ProductLineGUID;
            ActivateLicenseResponse retVal = ((LicenseAPIPort)(this)).ActivateLicense(inValue);
            LeasedLicense = retVal.LeasedLicense;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateStandaloneLicenseResponse LicenseAPIPort.ActivateStandaloneLicense(ActivateStandaloneLicenseRequest request) {
            return base.Channel.ActivateStandaloneLicense(request);
        }
        
        public string ActivateStandaloneLicense(string APIVersion, string ClientAddress, string Handle, string LicenseGUID, string Version, string ActivatingSoftware, string NodeDetails, string ProductLineGUID, out LIC_LeasedLicense LeasedLicense) {
            ActivateStandaloneLicenseRequest inValue = new ActivateStandaloneLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUID = LicenseGUID;
            inValue.Version = Version;
            inValue.ActivatingSoftware = ActivatingSoftware;
            inValue.NodeDetails = NodeDetails;
            inValue.ProductLineGUID = ProductLineGUID;
            ActivateStandaloneLicenseResponse retVal = ((LicenseAPIPort)(this)).ActivateStandaloneLicense(inValue);
            LeasedLicense = retVal.LeasedLicense;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_DesignCapabilitiesResponse LicenseAPIPort.AddLIC_DesignCapabilities(AddLIC_DesignCapabilitiesRequest request) {
            return base.Channel.AddLIC_DesignCapabilities(request);
        }
        
        public string AddLIC_DesignCapabilities(string APIVersion, string ClientAddress, string Handle, _LIC_DesignCapabilityList Records, out Result_AddUpdateList WebResult) {
            AddLIC_DesignCapabilitiesRequest inValue = new AddLIC_DesignCapabilitiesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_DesignCapabilitiesResponse retVal = ((LicenseAPIPort)(this)).AddLIC_DesignCapabilities(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_DistributorLicenseTransfersResponse LicenseAPIPort.AddLIC_DistributorLicenseTransfers(AddLIC_DistributorLicenseTransfersRequest request) {
            return base.Channel.AddLIC_DistributorLicenseTransfers(request);
        }
        
        public string AddLIC_DistributorLicenseTransfers(string APIVersion, string ClientAddress, string Handle, _LIC_DistributorLicenseTransferList Records, out Result_AddUpdateList WebResult) {
            AddLIC_DistributorLicenseTransfersRequest inValue = new AddLIC_DistributorLicenseTransfersRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_DistributorLicenseTransfersResponse retVal = ((LicenseAPIPort)(this)).AddLIC_DistributorLicenseTransfers(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_GroupLicenseAssignmentsResponse LicenseAPIPort.AddLIC_GroupLicenseAssignments(AddLIC_GroupLicenseAssignmentsRequest request) {
            return base.Channel.AddLIC_GroupLicenseAssignments(request);
        }
        
        public string AddLIC_GroupLicenseAssignments(string APIVersion, string ClientAddress, string Handle, _LIC_GroupLicenseAssignmentList Records, out Result_AddUpdateList WebResult) {
            AddLIC_GroupLicenseAssignmentsRequest inValue = new AddLIC_GroupLicenseAssignmentsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_GroupLicenseAssignmentsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_GroupLicenseAssignments(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_LicenseActivationsResponse LicenseAPIPort.AddLIC_LicenseActivations(AddLIC_LicenseActivationsRequest request) {
            return base.Channel.AddLIC_LicenseActivations(request);
        }
        
        public string AddLIC_LicenseActivations(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseActivationList Records, out Result_AddUpdateList WebResult) {
            AddLIC_LicenseActivationsRequest inValue = new AddLIC_LicenseActivationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_LicenseActivationsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_LicenseActivations(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_LicenseDispatchCertificatesResponse LicenseAPIPort.AddLIC_LicenseDispatchCertificates(AddLIC_LicenseDispatchCertificatesRequest request) {
            return base.Channel.AddLIC_LicenseDispatchCertificates(request);
        }
        
        public string AddLIC_LicenseDispatchCertificates(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseDispatchCertificateList Records, out Result_AddUpdateList WebResult) {
            AddLIC_LicenseDispatchCertificatesRequest inValue = new AddLIC_LicenseDispatchCertificatesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_LicenseDispatchCertificatesResponse retVal = ((LicenseAPIPort)(this)).AddLIC_LicenseDispatchCertificates(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_LicenseGeographicScopesResponse LicenseAPIPort.AddLIC_LicenseGeographicScopes(AddLIC_LicenseGeographicScopesRequest request) {
            return base.Channel.AddLIC_LicenseGeographicScopes(request);
        }
        
        public string AddLIC_LicenseGeographicScopes(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseGeographicScopeList Records, out Result_AddUpdateList WebResult) {
            AddLIC_LicenseGeographicScopesRequest inValue = new AddLIC_LicenseGeographicScopesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_LicenseGeographicScopesResponse retVal = ((LicenseAPIPort)(this)).AddLIC_LicenseGeographicScopes(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_LicenseKindsResponse LicenseAPIPort.AddLIC_LicenseKinds(AddLIC_LicenseKindsRequest request) {
            return base.Channel.AddLIC_LicenseKinds(request);
        }
        
        public string AddLIC_LicenseKinds(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseKindList Records, out Result_AddUpdateList WebResult) {
            AddLIC_LicenseKindsRequest inValue = new AddLIC_LicenseKindsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_LicenseKindsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_LicenseKinds(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_LicenseLeaseCertificatesResponse LicenseAPIPort.AddLIC_LicenseLeaseCertificates(AddLIC_LicenseLeaseCertificatesRequest request) {
            return base.Channel.AddLIC_LicenseLeaseCertificates(request);
        }
        
        public string AddLIC_LicenseLeaseCertificates(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseLeaseCertificateList Records, out Result_AddUpdateList WebResult) {
            AddLIC_LicenseLeaseCertificatesRequest inValue = new AddLIC_LicenseLeaseCertificatesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_LicenseLeaseCertificatesResponse retVal = ((LicenseAPIPort)(this)).AddLIC_LicenseLeaseCertificates(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_LicenseRightsSnapshotsResponse LicenseAPIPort.AddLIC_LicenseRightsSnapshots(AddLIC_LicenseRightsSnapshotsRequest request) {
            return base.Channel.AddLIC_LicenseRightsSnapshots(request);
        }
        
        public string AddLIC_LicenseRightsSnapshots(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseRightsSnapshotList Records, out Result_AddUpdateList WebResult) {
            AddLIC_LicenseRightsSnapshotsRequest inValue = new AddLIC_LicenseRightsSnapshotsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_LicenseRightsSnapshotsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_LicenseRightsSnapshots(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_LicensesResponse LicenseAPIPort.AddLIC_Licenses(AddLIC_LicensesRequest request) {
            return base.Channel.AddLIC_Licenses(request);
        }
        
        public string AddLIC_Licenses(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseList Records, out Result_AddUpdateList WebResult) {
            AddLIC_LicensesRequest inValue = new AddLIC_LicensesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_LicensesResponse retVal = ((LicenseAPIPort)(this)).AddLIC_Licenses(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_LicenseTimezoneRestrictionsResponse LicenseAPIPort.AddLIC_LicenseTimezoneRestrictions(AddLIC_LicenseTimezoneRestrictionsRequest request) {
            return base.Channel.AddLIC_LicenseTimezoneRestrictions(request);
        }
        
        public string AddLIC_LicenseTimezoneRestrictions(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseTimezoneRestrictionList Records, out Result_AddUpdateList WebResult) {
            AddLIC_LicenseTimezoneRestrictionsRequest inValue = new AddLIC_LicenseTimezoneRestrictionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_LicenseTimezoneRestrictionsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_LicenseTimezoneRestrictions(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_LicenseUsagesResponse LicenseAPIPort.AddLIC_LicenseUsages(AddLIC_LicenseUsagesRequest request) {
            return base.Channel.AddLIC_LicenseUsages(request);
        }
        
        public string AddLIC_LicenseUsages(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseUsageList Records, out Result_AddUpdateList WebResult) {
            AddLIC_LicenseUsagesRequest inValue = new AddLIC_LicenseUsagesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_LicenseUsagesResponse retVal = ((LicenseAPIPort)(this)).AddLIC_LicenseUsages(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_PermissionSetFamiliesResponse LicenseAPIPort.AddLIC_PermissionSetFamilies(AddLIC_PermissionSetFamiliesRequest request) {
            return base.Channel.AddLIC_PermissionSetFamilies(request);
        }
        
        public string AddLIC_PermissionSetFamilies(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetFamilyList Records, out Result_AddUpdateList WebResult) {
            AddLIC_PermissionSetFamiliesRequest inValue = new AddLIC_PermissionSetFamiliesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_PermissionSetFamiliesResponse retVal = ((LicenseAPIPort)(this)).AddLIC_PermissionSetFamilies(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_PermissionSetItemsResponse LicenseAPIPort.AddLIC_PermissionSetItems(AddLIC_PermissionSetItemsRequest request) {
            return base.Channel.AddLIC_PermissionSetItems(request);
        }
        
        public string AddLIC_PermissionSetItems(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetItemList Records, out Result_AddUpdateList WebResult) {
            AddLIC_PermissionSetItemsRequest inValue = new AddLIC_PermissionSetItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_PermissionSetItemsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_PermissionSetItems(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_PermissionSetMapsResponse LicenseAPIPort.AddLIC_PermissionSetMaps(AddLIC_PermissionSetMapsRequest request) {
            return base.Channel.AddLIC_PermissionSetMaps(request);
        }
        
        public string AddLIC_PermissionSetMaps(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetMapList Records, out Result_AddUpdateList WebResult) {
            AddLIC_PermissionSetMapsRequest inValue = new AddLIC_PermissionSetMapsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_PermissionSetMapsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_PermissionSetMaps(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_PermissionSetsResponse LicenseAPIPort.AddLIC_PermissionSets(AddLIC_PermissionSetsRequest request) {
            return base.Channel.AddLIC_PermissionSets(request);
        }
        
        public string AddLIC_PermissionSets(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetList Records, out Result_AddUpdateList WebResult) {
            AddLIC_PermissionSetsRequest inValue = new AddLIC_PermissionSetsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_PermissionSetsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_PermissionSets(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_ProductLinesResponse LicenseAPIPort.AddLIC_ProductLines(AddLIC_ProductLinesRequest request) {
            return base.Channel.AddLIC_ProductLines(request);
        }
        
        public string AddLIC_ProductLines(string APIVersion, string ClientAddress, string Handle, _LIC_ProductLineList Records, out Result_AddUpdateList WebResult) {
            AddLIC_ProductLinesRequest inValue = new AddLIC_ProductLinesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_ProductLinesResponse retVal = ((LicenseAPIPort)(this)).AddLIC_ProductLines(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_ProductMapsResponse LicenseAPIPort.AddLIC_ProductMaps(AddLIC_ProductMapsRequest request) {
            return base.Channel.AddLIC_ProductMaps(request);
        }
        
        public string AddLIC_ProductMaps(string APIVersion, string ClientAddress, string Handle, _LIC_ProductMapList Records, out Result_AddUpdateList WebResult) {
            AddLIC_ProductMapsRequest inValue = new AddLIC_ProductMapsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_ProductMapsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_ProductMaps(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_ProductsResponse LicenseAPIPort.AddLIC_Products(AddLIC_ProductsRequest request) {
            return base.Channel.AddLIC_Products(request);
        }
        
        public string AddLIC_Products(string APIVersion, string ClientAddress, string Handle, _LIC_ProductList Records, out Result_AddUpdateList WebResult) {
            AddLIC_ProductsRequest inValue = new AddLIC_ProductsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_ProductsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_Products(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_SubscriptionsResponse LicenseAPIPort.AddLIC_Subscriptions(AddLIC_SubscriptionsRequest request) {
            return base.Channel.AddLIC_Subscriptions(request);
        }
        
        public string AddLIC_Subscriptions(string APIVersion, string ClientAddress, string Handle, _LIC_SubscriptionList Records, out Result_AddUpdateList WebResult) {
            AddLIC_SubscriptionsRequest inValue = new AddLIC_SubscriptionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            AddLIC_SubscriptionsResponse retVal = ((LicenseAPIPort)(this)).AddLIC_Subscriptions(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConvertOnDemandLicenseToStandaloneResponse LicenseAPIPort.ConvertOnDemandLicenseToStandalone(ConvertOnDemandLicenseToStandaloneRequest request) {
            return base.Channel.ConvertOnDemandLicenseToStandalone(request);
        }
        
        public string ConvertOnDemandLicenseToStandalone(string APIVersion, string ClientAddress, string Handle, string LicenseAssignmentGUID, out Result_AddUpdate ConversionResult) {
            ConvertOnDemandLicenseToStandaloneRequest inValue = new ConvertOnDemandLicenseToStandaloneRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseAssignmentGUID = LicenseAssignmentGUID;
            ConvertOnDemandLicenseToStandaloneResponse retVal = ((LicenseAPIPort)(this)).ConvertOnDemandLicenseToStandalone(inValue);
            ConversionResult = retVal.ConversionResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConvertStandaloneLicenseToOnDemandResponse LicenseAPIPort.ConvertStandaloneLicenseToOnDemand(ConvertStandaloneLicenseToOnDemandRequest request) {
            return base.Channel.ConvertStandaloneLicenseToOnDemand(request);
        }
        
        public string ConvertStandaloneLicenseToOnDemand(string APIVersion, string ClientAddress, string Handle, string LicenseGUID, out Result_AddUpdate ConversionResult) {
            ConvertStandaloneLicenseToOnDemandRequest inValue = new ConvertStandaloneLicenseToOnDemandRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUID = LicenseGUID;
            ConvertStandaloneLicenseToOnDemandResponse retVal = ((LicenseAPIPort)(this)).ConvertStandaloneLicenseToOnDemand(inValue);
            ConversionResult = retVal.ConversionResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateEvaluationLicenseResponse LicenseAPIPort.CreateEvaluationLicense(CreateEvaluationLicenseRequest request) {
            return base.Channel.CreateEvaluationLicense(request);
        }
        
        public string CreateEvaluationLicense(string APIVersion, string ClientAddress, string Handle, string CampaignCode, string ProductLineGUID, out LIC_License License) {
            CreateEvaluationLicenseRequest inValue = new CreateEvaluationLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.CampaignCode = CampaignCode;
            inValue.ProductLineGUID = ProductLineGUID;
            CreateEvaluationLicenseResponse retVal = ((LicenseAPIPort)(this)).CreateEvaluationLicense(inValue);
            License = retVal.License;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateLicenseResponse LicenseAPIPort.CreateLicense(CreateLicenseRequest request) {
            return base.Channel.CreateLicense(request);
        }
        
        public string CreateLicense(string APIVersion, string ClientAddress, string Handle, string CampaignCode, string ProductGUID, string UserGUID, int UserCount, out LIC_License License) {
            CreateLicenseRequest inValue = new CreateLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.CampaignCode = CampaignCode;
            inValue.ProductGUID = ProductGUID;
            inValue.UserGUID = UserGUID;
            inValue.UserCount = UserCount;
            CreateLicenseResponse retVal = ((LicenseAPIPort)(this)).CreateLicense(inValue);
            License = retVal.License;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateLIC_LicenseLinkedToBoardInstanceResponse LicenseAPIPort.CreateLIC_LicenseLinkedToBoardInstance(CreateLIC_LicenseLinkedToBoardInstanceRequest request) {
            return base.Channel.CreateLIC_LicenseLinkedToBoardInstance(request);
        }
        
        public string CreateLIC_LicenseLinkedToBoardInstance(string APIVersion, string ClientAddress, string Handle, string BoardUniqueId, string ProductLineGUID, out LIC_License License, out bool Success) {
            CreateLIC_LicenseLinkedToBoardInstanceRequest inValue = new CreateLIC_LicenseLinkedToBoardInstanceRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.BoardUniqueId = BoardUniqueId;
            inValue.ProductLineGUID = ProductLineGUID;
            CreateLIC_LicenseLinkedToBoardInstanceResponse retVal = ((LicenseAPIPort)(this)).CreateLIC_LicenseLinkedToBoardInstance(inValue);
            License = retVal.License;
            Success = retVal.Success;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateViewerLicenseResponse LicenseAPIPort.CreateViewerLicense(CreateViewerLicenseRequest request) {
            return base.Channel.CreateViewerLicense(request);
        }
        
        public string CreateViewerLicense(string APIVersion, string ClientAddress, string Handle, string CampaignCode, string ProductLineGUID, out LIC_License License) {
            CreateViewerLicenseRequest inValue = new CreateViewerLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.CampaignCode = CampaignCode;
            inValue.ProductLineGUID = ProductLineGUID;
            CreateViewerLicenseResponse retVal = ((LicenseAPIPort)(this)).CreateViewerLicense(inValue);
            License = retVal.License;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeactivateLIC_LicenseAssignmentsForGroupResponse LicenseAPIPort.DeactivateLIC_LicenseAssignmentsForGroup(DeactivateLIC_LicenseAssignmentsForGroupRequest request) {
            return base.Channel.DeactivateLIC_LicenseAssignmentsForGroup(request);
        }
        
        public string DeactivateLIC_LicenseAssignmentsForGroup(string APIVersion, string ClientAddress, string Handle, string GroupGUID, out PRT_Result WebResult) {
            DeactivateLIC_LicenseAssignmentsForGroupRequest inValue = new DeactivateLIC_LicenseAssignmentsForGroupRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GroupGUID = GroupGUID;
            DeactivateLIC_LicenseAssignmentsForGroupResponse retVal = ((LicenseAPIPort)(this)).DeactivateLIC_LicenseAssignmentsForGroup(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_DesignCapabilitiesResponse LicenseAPIPort.DeleteLIC_DesignCapabilities(DeleteLIC_DesignCapabilitiesRequest request) {
            return base.Channel.DeleteLIC_DesignCapabilities(request);
        }
        
        public string DeleteLIC_DesignCapabilities(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_DesignCapabilitiesRequest inValue = new DeleteLIC_DesignCapabilitiesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_DesignCapabilitiesResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_DesignCapabilities(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_DistributorLicenseTransfersResponse LicenseAPIPort.DeleteLIC_DistributorLicenseTransfers(DeleteLIC_DistributorLicenseTransfersRequest request) {
            return base.Channel.DeleteLIC_DistributorLicenseTransfers(request);
        }
        
        public string DeleteLIC_DistributorLicenseTransfers(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_DistributorLicenseTransfersRequest inValue = new DeleteLIC_DistributorLicenseTransfersRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_DistributorLicenseTransfersResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_DistributorLicenseTransfers(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_GroupLicenseAssignmentsResponse LicenseAPIPort.DeleteLIC_GroupLicenseAssignments(DeleteLIC_GroupLicenseAssignmentsRequest request) {
            return base.Channel.DeleteLIC_GroupLicenseAssignments(request);
        }
        
        public string DeleteLIC_GroupLicenseAssignments(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_GroupLicenseAssignmentsRequest inValue = new DeleteLIC_GroupLicenseAssignmentsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_GroupLicenseAssignmentsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_GroupLicenseAssignments(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_LicenseActivationsResponse LicenseAPIPort.DeleteLIC_LicenseActivations(DeleteLIC_LicenseActivationsRequest request) {
            return base.Channel.DeleteLIC_LicenseActivations(request);
        }
        
        public string DeleteLIC_LicenseActivations(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_LicenseActivationsRequest inValue = new DeleteLIC_LicenseActivationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_LicenseActivationsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_LicenseActivations(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_LicenseDispatchCertificatesResponse LicenseAPIPort.DeleteLIC_LicenseDispatchCertificates(DeleteLIC_LicenseDispatchCertificatesRequest request) {
            return base.Channel.DeleteLIC_LicenseDispatchCertificates(request);
        }
        
        public string DeleteLIC_LicenseDispatchCertificates(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_LicenseDispatchCertificatesRequest inValue = new DeleteLIC_LicenseDispatchCertificatesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_LicenseDispatchCertificatesResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_LicenseDispatchCertificates(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_LicenseGeographicScopesResponse LicenseAPIPort.DeleteLIC_LicenseGeographicScopes(DeleteLIC_LicenseGeographicScopesRequest request) {
            return base.Channel.DeleteLIC_LicenseGeographicScopes(request);
        }
        
        public string DeleteLIC_LicenseGeographicScopes(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_LicenseGeographicScopesRequest inValue = new DeleteLIC_LicenseGeographicScopesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_LicenseGeographicScopesResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_LicenseGeographicScopes(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_LicenseKindsResponse LicenseAPIPort.DeleteLIC_LicenseKinds(DeleteLIC_LicenseKindsRequest request) {
            return base.Channel.DeleteLIC_LicenseKinds(request);
        }
        
        public string DeleteLIC_LicenseKinds(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_LicenseKindsRequest inValue = new DeleteLIC_LicenseKindsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_LicenseKindsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_LicenseKinds(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_LicenseLeaseCertificatesResponse LicenseAPIPort.DeleteLIC_LicenseLeaseCertificates(DeleteLIC_LicenseLeaseCertificatesRequest request) {
            return base.Channel.DeleteLIC_LicenseLeaseCertificates(request);
        }
        
        public string DeleteLIC_LicenseLeaseCertificates(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_LicenseLeaseCertificatesRequest inValue = new DeleteLIC_LicenseLeaseCertificatesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_LicenseLeaseCertificatesResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_LicenseLeaseCertificates(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_LicenseRightsSnapshotsResponse LicenseAPIPort.DeleteLIC_LicenseRightsSnapshots(DeleteLIC_LicenseRightsSnapshotsRequest request) {
            return base.Channel.DeleteLIC_LicenseRightsSnapshots(request);
        }
        
        public string DeleteLIC_LicenseRightsSnapshots(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_LicenseRightsSnapshotsRequest inValue = new DeleteLIC_LicenseRightsSnapshotsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_LicenseRightsSnapshotsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_LicenseRightsSnapshots(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_LicensesResponse LicenseAPIPort.DeleteLIC_Licenses(DeleteLIC_LicensesRequest request) {
            return base.Channel.DeleteLIC_Licenses(request);
        }
        
        public string DeleteLIC_Licenses(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_LicensesRequest inValue = new DeleteLIC_LicensesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_LicensesResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_Licenses(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_LicenseTimezoneRestrictionsResponse LicenseAPIPort.DeleteLIC_LicenseTimezoneRestrictions(DeleteLIC_LicenseTimezoneRestrictionsRequest request) {
            return base.Channel.DeleteLIC_LicenseTimezoneRestrictions(request);
        }
        
        public string DeleteLIC_LicenseTimezoneRestrictions(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_LicenseTimezoneRestrictionsRequest inValue = new DeleteLIC_LicenseTimezoneRestrictionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_LicenseTimezoneRestrictionsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_LicenseTimezoneRestrictions(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_LicenseUsagesResponse LicenseAPIPort.DeleteLIC_LicenseUsages(DeleteLIC_LicenseUsagesRequest request) {
            return base.Channel.DeleteLIC_LicenseUsages(request);
        }
        
        public string DeleteLIC_LicenseUsages(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_LicenseUsagesRequest inValue = new DeleteLIC_LicenseUsagesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_LicenseUsagesResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_LicenseUsages(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_PermissionSetFamiliesResponse LicenseAPIPort.DeleteLIC_PermissionSetFamilies(DeleteLIC_PermissionSetFamiliesRequest request) {
            return base.Channel.DeleteLIC_PermissionSetFamilies(request);
        }
        
        public string DeleteLIC_PermissionSetFamilies(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_PermissionSetFamiliesRequest inValue = new DeleteLIC_PermissionSetFamiliesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_PermissionSetFamiliesResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_PermissionSetFamilies(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_PermissionSetItemsResponse LicenseAPIPort.DeleteLIC_PermissionSetItems(DeleteLIC_PermissionSetItemsRequest request) {
            return base.Channel.DeleteLIC_PermissionSetItems(request);
        }
        
        public string DeleteLIC_PermissionSetItems(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_PermissionSetItemsRequest inValue = new DeleteLIC_PermissionSetItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_PermissionSetItemsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_PermissionSetItems(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_PermissionSetMapsResponse LicenseAPIPort.DeleteLIC_PermissionSetMaps(DeleteLIC_PermissionSetMapsRequest request) {
            return base.Channel.DeleteLIC_PermissionSetMaps(request);
        }
        
        public string DeleteLIC_PermissionSetMaps(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_PermissionSetMapsRequest inValue = new DeleteLIC_PermissionSetMapsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_PermissionSetMapsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_PermissionSetMaps(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_PermissionSetsResponse LicenseAPIPort.DeleteLIC_PermissionSets(DeleteLIC_PermissionSetsRequest request) {
            return base.Channel.DeleteLIC_PermissionSets(request);
        }
        
        public string DeleteLIC_PermissionSets(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_PermissionSetsRequest inValue = new DeleteLIC_PermissionSetsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_PermissionSetsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_PermissionSets(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_ProductLinesResponse LicenseAPIPort.DeleteLIC_ProductLines(DeleteLIC_ProductLinesRequest request) {
            return base.Channel.DeleteLIC_ProductLines(request);
        }
        
        public string DeleteLIC_ProductLines(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_ProductLinesRequest inValue = new DeleteLIC_ProductLinesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_ProductLinesResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_ProductLines(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_ProductMapsResponse LicenseAPIPort.DeleteLIC_ProductMaps(DeleteLIC_ProductMapsRequest request) {
            return base.Channel.DeleteLIC_ProductMaps(request);
        }
        
        public string DeleteLIC_ProductMaps(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_ProductMapsRequest inValue = new DeleteLIC_ProductMapsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_ProductMapsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_ProductMaps(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_ProductsResponse LicenseAPIPort.DeleteLIC_Products(DeleteLIC_ProductsRequest request) {
            return base.Channel.DeleteLIC_Products(request);
        }
        
        public string DeleteLIC_Products(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_ProductsRequest inValue = new DeleteLIC_ProductsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_ProductsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_Products(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_SubscriptionsResponse LicenseAPIPort.DeleteLIC_Subscriptions(DeleteLIC_SubscriptionsRequest request) {
            return base.Channel.DeleteLIC_Subscriptions(request);
        }
        
        public string DeleteLIC_Subscriptions(string APIVersion, string ClientAddress, string Handle, string GUIDs, out Result_DeleteRecords MethodResult) {
            DeleteLIC_SubscriptionsRequest inValue = new DeleteLIC_SubscriptionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.GUIDs = GUIDs;
            DeleteLIC_SubscriptionsResponse retVal = ((LicenseAPIPort)(this)).DeleteLIC_Subscriptions(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindLIC_LicenseLeaseCertificateResponse LicenseAPIPort.FindLIC_LicenseLeaseCertificate(FindLIC_LicenseLeaseCertificateRequest request) {
            return base.Channel.FindLIC_LicenseLeaseCertificate(request);
        }
        
        public string FindLIC_LicenseLeaseCertificate(string APIVersion, string ClientAddress, string Handle, string LicenseAssignmentGUID, string LicenseGUID, string NodeDetails, string Version, out LIC_LicenseLeaseCertificateDetails WebResult) {
            FindLIC_LicenseLeaseCertificateRequest inValue = new FindLIC_LicenseLeaseCertificateRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseAssignmentGUID = LicenseAssignmentGUID;
            inValue.LicenseGUID = LicenseGUID;
            inValue.NodeDetails = NodeDetails;
            inValue.Version = Version;
            FindLIC_LicenseLeaseCertificateResponse retVal = ((LicenseAPIPort)(this)).FindLIC_LicenseLeaseCertificate(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ForceReturnLeaseResponse LicenseAPIPort.ForceReturnLease(ForceReturnLeaseRequest request) {
            return base.Channel.ForceReturnLease(request);
        }
        
        public string ForceReturnLease(string APIVersion, string ClientAddress, string Handle, string LeaseCertificateGUID, string ReleaseComment, out PRT_Result WebResult) {
            ForceReturnLeaseRequest inValue = new ForceReturnLeaseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LeaseCertificateGUID = LeaseCertificateGUID;
            inValue.ReleaseComment = ReleaseComment;
            ForceReturnLeaseResponse retVal = ((LicenseAPIPort)(this)).ForceReturnLease(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAccountDetailsResponse LicenseAPIPort.GetAccountDetails(GetAccountDetailsRequest request) {
            return base.Channel.GetAccountDetails(request);
        }
        
        public string GetAccountDetails(string APIVersion, string ClientAddress, string Handle, string Filter, out Result_AccountDetails AccountDetails) {
            GetAccountDetailsRequest inValue = new GetAccountDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Filter = Filter;
            GetAccountDetailsResponse retVal = ((LicenseAPIPort)(this)).GetAccountDetails(inValue);
            AccountDetails = retVal.AccountDetails;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_ActiveLeasesForLicenseResponse LicenseAPIPort.GetLIC_ActiveLeasesForLicense(GetLIC_ActiveLeasesForLicenseRequest request) {
            return base.Channel.GetLIC_ActiveLeasesForLicense(request);
        }
        
        public string GetLIC_ActiveLeasesForLicense(string APIVersion, string ClientAddress, string Handle, string LicenseGUIDIn, out LIC_LicenseLeaseCertificateDetails LeaseCertificates, out string LicenseGUIDOut) {
            GetLIC_ActiveLeasesForLicenseRequest inValue = new GetLIC_ActiveLeasesForLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUIDIn = LicenseGUIDIn;
            GetLIC_ActiveLeasesForLicenseResponse retVal = ((LicenseAPIPort)(this)).GetLIC_ActiveLeasesForLicense(inValue);
            LeaseCertificates = retVal.LeaseCertificates;
            LicenseGUIDOut = retVal.LicenseGUIDOut;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_ActiveLeasesForLicenseAssignmentResponse LicenseAPIPort.GetLIC_ActiveLeasesForLicenseAssignment(GetLIC_ActiveLeasesForLicenseAssignmentRequest request) {
            return base.Channel.GetLIC_ActiveLeasesForLicenseAssignment(request);
        }
        
        public string GetLIC_ActiveLeasesForLicenseAssignment(string APIVersion, string ClientAddress, string Handle, string LicenseAssignmentGUIDIn, out LIC_LicenseLeaseCertificateDetails LeaseCertificates, out string LicenseAssignmentGUIDOut) {
            GetLIC_ActiveLeasesForLicenseAssignmentRequest inValue = new GetLIC_ActiveLeasesForLicenseAssignmentRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseAssignmentGUIDIn = LicenseAssignmentGUIDIn;
            GetLIC_ActiveLeasesForLicenseAssignmentResponse retVal = ((LicenseAPIPort)(this)).GetLIC_ActiveLeasesForLicenseAssignment(inValue);
            LeaseCertificates = retVal.LeaseCertificates;
            LicenseAssignmentGUIDOut = retVal.LicenseAssignmentGUIDOut;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_AvailableLicenses_ForContactResponse LicenseAPIPort.GetLIC_AvailableLicenses_ForContact(GetLIC_AvailableLicenses_ForContactRequest request) {
            return base.Channel.GetLIC_AvailableLicenses_ForContact(request);
        }
        
        public string GetLIC_AvailableLicenses_ForContact(string APIVersion, string ClientAddress, string Handle, string ProductLineGUID, out LIC_AvailableLicenseDetails LicenseAssignmentDetails) {
            GetLIC_AvailableLicenses_ForContactRequest inValue = new GetLIC_AvailableLicenses_ForContactRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.ProductLineGUID = ProductLineGUID;
            GetLIC_AvailableLicenses_ForContactResponse retVal = ((LicenseAPIPort)(this)).GetLIC_AvailableLicenses_ForContact(inValue);
            LicenseAssignmentDetails = retVal.LicenseAssignmentDetails;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_AvailablePrivateServerLicenses_ForContactResponse LicenseAPIPort.GetLIC_AvailablePrivateServerLicenses_ForContact(GetLIC_AvailablePrivateServerLicenses_ForContactRequest request) {
            return base.Channel.GetLIC_AvailablePrivateServerLicenses_ForContact(request);
        }
        
        public string GetLIC_AvailablePrivateServerLicenses_ForContact(string APIVersion, string ClientAddress, string Handle, string ContactGUID, string ProductLineGUID, out LIC_LicenseDetails LicenseDetails) {
            GetLIC_AvailablePrivateServerLicenses_ForContactRequest inValue = new GetLIC_AvailablePrivateServerLicenses_ForContactRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.ContactGUID = ContactGUID;
            inValue.ProductLineGUID = ProductLineGUID;
            GetLIC_AvailablePrivateServerLicenses_ForContactResponse retVal = ((LicenseAPIPort)(this)).GetLIC_AvailablePrivateServerLicenses_ForContact(inValue);
            LicenseDetails = retVal.LicenseDetails;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_AvailableStandaloneLicenses_ForContactResponse LicenseAPIPort.GetLIC_AvailableStandaloneLicenses_ForContact(GetLIC_AvailableStandaloneLicenses_ForContactRequest request) {
            return base.Channel.GetLIC_AvailableStandaloneLicenses_ForContact(request);
        }
        
        public string GetLIC_AvailableStandaloneLicenses_ForContact(string APIVersion, string ClientAddress, string Handle, string Version, string ProductLineGUID, out LIC_LicenseDetails LicenseDetails) {
            GetLIC_AvailableStandaloneLicenses_ForContactRequest inValue = new GetLIC_AvailableStandaloneLicenses_ForContactRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Version = Version;
            inValue.ProductLineGUID = ProductLineGUID;
            GetLIC_AvailableStandaloneLicenses_ForContactResponse retVal = ((LicenseAPIPort)(this)).GetLIC_AvailableStandaloneLicenses_ForContact(inValue);
            LicenseDetails = retVal.LicenseDetails;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_ClassInfoResponse LicenseAPIPort.GetLIC_ClassInfo(GetLIC_ClassInfoRequest request) {
            return base.Channel.GetLIC_ClassInfo(request);
        }
        
        public string GetLIC_ClassInfo(string APIVersion, string ClientAddress, string Handle, string ObjectsTypesFilter, out LIC_ClassInfo ClassInfo) {
            GetLIC_ClassInfoRequest inValue = new GetLIC_ClassInfoRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.ObjectsTypesFilter = ObjectsTypesFilter;
            GetLIC_ClassInfoResponse retVal = ((LicenseAPIPort)(this)).GetLIC_ClassInfo(inValue);
            ClassInfo = retVal.ClassInfo;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_DesignCapabilitiesResponse LicenseAPIPort.GetLIC_DesignCapabilities(GetLIC_DesignCapabilitiesRequest request) {
            return base.Channel.GetLIC_DesignCapabilities(request);
        }
        
        public string GetLIC_DesignCapabilities(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_DesignCapabilities WebResult) {
            GetLIC_DesignCapabilitiesRequest inValue = new GetLIC_DesignCapabilitiesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_DesignCapabilitiesResponse retVal = ((LicenseAPIPort)(this)).GetLIC_DesignCapabilities(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_DistributorLicenseTransfersResponse LicenseAPIPort.GetLIC_DistributorLicenseTransfers(GetLIC_DistributorLicenseTransfersRequest request) {
            return base.Channel.GetLIC_DistributorLicenseTransfers(request);
        }
        
        public string GetLIC_DistributorLicenseTransfers(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_DistributorLicenseTransfers WebResult) {
            GetLIC_DistributorLicenseTransfersRequest inValue = new GetLIC_DistributorLicenseTransfersRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_DistributorLicenseTransfersResponse retVal = ((LicenseAPIPort)(this)).GetLIC_DistributorLicenseTransfers(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_GroupLicenseAssignmentsResponse LicenseAPIPort.GetLIC_GroupLicenseAssignments(GetLIC_GroupLicenseAssignmentsRequest request) {
            return base.Channel.GetLIC_GroupLicenseAssignments(request);
        }
        
        public string GetLIC_GroupLicenseAssignments(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_GroupLicenseAssignments WebResult) {
            GetLIC_GroupLicenseAssignmentsRequest inValue = new GetLIC_GroupLicenseAssignmentsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_GroupLicenseAssignmentsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_GroupLicenseAssignments(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseActivationsResponse LicenseAPIPort.GetLIC_LicenseActivations(GetLIC_LicenseActivationsRequest request) {
            return base.Channel.GetLIC_LicenseActivations(request);
        }
        
        public string GetLIC_LicenseActivations(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_LicenseActivations WebResult) {
            GetLIC_LicenseActivationsRequest inValue = new GetLIC_LicenseActivationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_LicenseActivationsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseActivations(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseDetailsResponse LicenseAPIPort.GetLIC_LicenseDetails(GetLIC_LicenseDetailsRequest request) {
            return base.Channel.GetLIC_LicenseDetails(request);
        }
        
        public string GetLIC_LicenseDetails(string APIVersion, string ClientAddress, string Handle, string Filter, out LIC_LicenseDetails LicenseDetails) {
            GetLIC_LicenseDetailsRequest inValue = new GetLIC_LicenseDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Filter = Filter;
            GetLIC_LicenseDetailsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseDetails(inValue);
            LicenseDetails = retVal.LicenseDetails;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseDetailsForAccountResponse LicenseAPIPort.GetLIC_LicenseDetailsForAccount(GetLIC_LicenseDetailsForAccountRequest request) {
            return base.Channel.GetLIC_LicenseDetailsForAccount(request);
        }
        
        public string GetLIC_LicenseDetailsForAccount(string APIVersion, string ClientAddress, string Handle, string Filter, out LIC_LicenseDetails LicenseDetails) {
            GetLIC_LicenseDetailsForAccountRequest inValue = new GetLIC_LicenseDetailsForAccountRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Filter = Filter;
            GetLIC_LicenseDetailsForAccountResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseDetailsForAccount(inValue);
            LicenseDetails = retVal.LicenseDetails;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseDispatchCertificatesResponse LicenseAPIPort.GetLIC_LicenseDispatchCertificates(GetLIC_LicenseDispatchCertificatesRequest request) {
            return base.Channel.GetLIC_LicenseDispatchCertificates(request);
        }
        
        public string GetLIC_LicenseDispatchCertificates(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_LicenseDispatchCertificates WebResult) {
            GetLIC_LicenseDispatchCertificatesRequest inValue = new GetLIC_LicenseDispatchCertificatesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_LicenseDispatchCertificatesResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseDispatchCertificates(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseGeographicScopesResponse LicenseAPIPort.GetLIC_LicenseGeographicScopes(GetLIC_LicenseGeographicScopesRequest request) {
            return base.Channel.GetLIC_LicenseGeographicScopes(request);
        }
        
        public string GetLIC_LicenseGeographicScopes(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_LicenseGeographicScopes WebResult) {
            GetLIC_LicenseGeographicScopesRequest inValue = new GetLIC_LicenseGeographicScopesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_LicenseGeographicScopesResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseGeographicScopes(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseKindsResponse LicenseAPIPort.GetLIC_LicenseKinds(GetLIC_LicenseKindsRequest request) {
            return base.Channel.GetLIC_LicenseKinds(request);
        }
        
        public string GetLIC_LicenseKinds(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_LicenseKinds WebResult) {
            GetLIC_LicenseKindsRequest inValue = new GetLIC_LicenseKindsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_LicenseKindsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseKinds(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseLeaseCertificatesResponse LicenseAPIPort.GetLIC_LicenseLeaseCertificates(GetLIC_LicenseLeaseCertificatesRequest request) {
            return base.Channel.GetLIC_LicenseLeaseCertificates(request);
        }
        
        public string GetLIC_LicenseLeaseCertificates(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_LicenseLeaseCertificates WebResult) {
            GetLIC_LicenseLeaseCertificatesRequest inValue = new GetLIC_LicenseLeaseCertificatesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_LicenseLeaseCertificatesResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseLeaseCertificates(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseLeaseCertificates_OrderedResponse LicenseAPIPort.GetLIC_LicenseLeaseCertificates_Ordered(GetLIC_LicenseLeaseCertificates_OrderedRequest request) {
            return base.Channel.GetLIC_LicenseLeaseCertificates_Ordered(request);
        }
        
        public string GetLIC_LicenseLeaseCertificates_Ordered(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, string OrderByField, out Result_GetLIC_LicenseLeaseCertificates WebResult) {
            GetLIC_LicenseLeaseCertificates_OrderedRequest inValue = new GetLIC_LicenseLeaseCertificates_OrderedRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            inValue.OrderByField = OrderByField;
            GetLIC_LicenseLeaseCertificates_OrderedResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseLeaseCertificates_Ordered(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseLinkedToBoardInstanceResponse LicenseAPIPort.GetLIC_LicenseLinkedToBoardInstance(GetLIC_LicenseLinkedToBoardInstanceRequest request) {
            return base.Channel.GetLIC_LicenseLinkedToBoardInstance(request);
        }
        
        public string GetLIC_LicenseLinkedToBoardInstance(string APIVersion, string ClientAddress, string BoardUniqueId, out LIC_LicenseLinkedToBoard LicenseLinkedToBoard) {
            GetLIC_LicenseLinkedToBoardInstanceRequest inValue = new GetLIC_LicenseLinkedToBoardInstanceRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.BoardUniqueId = BoardUniqueId;
            GetLIC_LicenseLinkedToBoardInstanceResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseLinkedToBoardInstance(inValue);
            LicenseLinkedToBoard = retVal.LicenseLinkedToBoard;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseRightsSnapshotsResponse LicenseAPIPort.GetLIC_LicenseRightsSnapshots(GetLIC_LicenseRightsSnapshotsRequest request) {
            return base.Channel.GetLIC_LicenseRightsSnapshots(request);
        }
        
        public string GetLIC_LicenseRightsSnapshots(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_LicenseRightsSnapshots WebResult) {
            GetLIC_LicenseRightsSnapshotsRequest inValue = new GetLIC_LicenseRightsSnapshotsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_LicenseRightsSnapshotsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseRightsSnapshots(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicensesResponse LicenseAPIPort.GetLIC_Licenses(GetLIC_LicensesRequest request) {
            return base.Channel.GetLIC_Licenses(request);
        }
        
        public string GetLIC_Licenses(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string ProductGUID, string Filter, out Result_GetLIC_Licenses WebResult) {
            GetLIC_LicensesRequest inValue = new GetLIC_LicensesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.ProductGUID = ProductGUID;
            inValue.Filter = Filter;
            GetLIC_LicensesResponse retVal = ((LicenseAPIPort)(this)).GetLIC_Licenses(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseTimezoneRestrictionsResponse LicenseAPIPort.GetLIC_LicenseTimezoneRestrictions(GetLIC_LicenseTimezoneRestrictionsRequest request) {
            return base.Channel.GetLIC_LicenseTimezoneRestrictions(request);
        }
        
        public string GetLIC_LicenseTimezoneRestrictions(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_LicenseTimezoneRestrictions WebResult) {
            GetLIC_LicenseTimezoneRestrictionsRequest inValue = new GetLIC_LicenseTimezoneRestrictionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_LicenseTimezoneRestrictionsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseTimezoneRestrictions(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_LicenseUsagesResponse LicenseAPIPort.GetLIC_LicenseUsages(GetLIC_LicenseUsagesRequest request) {
            return base.Channel.GetLIC_LicenseUsages(request);
        }
        
        public string GetLIC_LicenseUsages(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_LicenseUsages WebResult) {
            GetLIC_LicenseUsagesRequest inValue = new GetLIC_LicenseUsagesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_LicenseUsagesResponse retVal = ((LicenseAPIPort)(this)).GetLIC_LicenseUsages(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_PermissionSetFamiliesResponse LicenseAPIPort.GetLIC_PermissionSetFamilies(GetLIC_PermissionSetFamiliesRequest request) {
            return base.Channel.GetLIC_PermissionSetFamilies(request);
        }
        
        public string GetLIC_PermissionSetFamilies(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_PermissionSetFamilies WebResult) {
            GetLIC_PermissionSetFamiliesRequest inValue = new GetLIC_PermissionSetFamiliesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_PermissionSetFamiliesResponse retVal = ((LicenseAPIPort)(this)).GetLIC_PermissionSetFamilies(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_PermissionSetItemsResponse LicenseAPIPort.GetLIC_PermissionSetItems(GetLIC_PermissionSetItemsRequest request) {
            return base.Channel.GetLIC_PermissionSetItems(request);
        }
        
        public string GetLIC_PermissionSetItems(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_PermissionSetItems WebResult) {
            GetLIC_PermissionSetItemsRequest inValue = new GetLIC_PermissionSetItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_PermissionSetItemsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_PermissionSetItems(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_PermissionSetMapsResponse LicenseAPIPort.GetLIC_PermissionSetMaps(GetLIC_PermissionSetMapsRequest request) {
            return base.Channel.GetLIC_PermissionSetMaps(request);
        }
        
        public string GetLIC_PermissionSetMaps(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_PermissionSetMaps WebResult) {
            GetLIC_PermissionSetMapsRequest inValue = new GetLIC_PermissionSetMapsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_PermissionSetMapsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_PermissionSetMaps(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_PermissionSetsResponse LicenseAPIPort.GetLIC_PermissionSets(GetLIC_PermissionSetsRequest request) {
            return base.Channel.GetLIC_PermissionSets(request);
        }
        
        public string GetLIC_PermissionSets(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_PermissionSets WebResult) {
            GetLIC_PermissionSetsRequest inValue = new GetLIC_PermissionSetsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_PermissionSetsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_PermissionSets(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_ProductLinesResponse LicenseAPIPort.GetLIC_ProductLines(GetLIC_ProductLinesRequest request) {
            return base.Channel.GetLIC_ProductLines(request);
        }
        
        public string GetLIC_ProductLines(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_ProductLines WebResult) {
            GetLIC_ProductLinesRequest inValue = new GetLIC_ProductLinesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_ProductLinesResponse retVal = ((LicenseAPIPort)(this)).GetLIC_ProductLines(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_ProductMapsResponse LicenseAPIPort.GetLIC_ProductMaps(GetLIC_ProductMapsRequest request) {
            return base.Channel.GetLIC_ProductMaps(request);
        }
        
        public string GetLIC_ProductMaps(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_ProductMaps WebResult) {
            GetLIC_ProductMapsRequest inValue = new GetLIC_ProductMapsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_ProductMapsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_ProductMaps(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_ProductsResponse LicenseAPIPort.GetLIC_Products(GetLIC_ProductsRequest request) {
            return base.Channel.GetLIC_Products(request);
        }
        
        public string GetLIC_Products(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_Products WebResult) {
            GetLIC_ProductsRequest inValue = new GetLIC_ProductsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_ProductsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_Products(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_SubscriptionsResponse LicenseAPIPort.GetLIC_Subscriptions(GetLIC_SubscriptionsRequest request) {
            return base.Channel.GetLIC_Subscriptions(request);
        }
        
        public string GetLIC_Subscriptions(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetLIC_Subscriptions WebResult) {
            GetLIC_SubscriptionsRequest inValue = new GetLIC_SubscriptionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetLIC_SubscriptionsResponse retVal = ((LicenseAPIPort)(this)).GetLIC_Subscriptions(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPRT_AttachmentsResponse LicenseAPIPort.GetPRT_Attachments(GetPRT_AttachmentsRequest request) {
            return base.Channel.GetPRT_Attachments(request);
        }
        
        public string GetPRT_Attachments(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetPRT_Attachments WebResult) {
            GetPRT_AttachmentsRequest inValue = new GetPRT_AttachmentsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetPRT_AttachmentsResponse retVal = ((LicenseAPIPort)(this)).GetPRT_Attachments(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPRT_ContactDetailsResponse LicenseAPIPort.GetPRT_ContactDetails(GetPRT_ContactDetailsRequest request) {
            return base.Channel.GetPRT_ContactDetails(request);
        }
        
        public string GetPRT_ContactDetails(string APIVersion, string ClientAddress, string Handle, string Filter, out Result_ContactDetails ContactDetails) {
            GetPRT_ContactDetailsRequest inValue = new GetPRT_ContactDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Filter = Filter;
            GetPRT_ContactDetailsResponse retVal = ((LicenseAPIPort)(this)).GetPRT_ContactDetails(inValue);
            ContactDetails = retVal.ContactDetails;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPRT_ContactsResponse LicenseAPIPort.GetPRT_Contacts(GetPRT_ContactsRequest request) {
            return base.Channel.GetPRT_Contacts(request);
        }
        
        public string GetPRT_Contacts(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, out Result_GetPRT_Contacts WebResult) {
            GetPRT_ContactsRequest inValue = new GetPRT_ContactsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LastExecuted = LastExecuted;
            inValue.Filter = Filter;
            GetPRT_ContactsResponse retVal = ((LicenseAPIPort)(this)).GetPRT_Contacts(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaseOnDemandLicenseResponse LicenseAPIPort.LeaseOnDemandLicense(LeaseOnDemandLicenseRequest request) {
            return base.Channel.LeaseOnDemandLicense(request);
        }
        
        public string LeaseOnDemandLicense(string APIVersion, string ClientAddress, string Handle, string LicenseAssignmentGUID, string Version, bool Borrowed, string NodeDetails, System.DateTime LeaseDuration, string LeaseKind, string ProductLineGUID, out LIC_LeasedLicense_OnDemand LeasedLicense) {
            LeaseOnDemandLicenseRequest inValue = new LeaseOnDemandLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseAssignmentGUID = LicenseAssignmentGUID;
            inValue.Version = Version;
            inValue.Borrowed = Borrowed;
            inValue.NodeDetails = NodeDetails;
            inValue.LeaseDuration = LeaseDuration;
            inValue.LeaseKind = LeaseKind;
            inValue.ProductLineGUID = ProductLineGUID;
            LeaseOnDemandLicenseResponse retVal = ((LicenseAPIPort)(this)).LeaseOnDemandLicense(inValue);
            LeasedLicense = retVal.LeasedLicense;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaseOnDemandLicenseLinkedToBoardResponse LicenseAPIPort.LeaseOnDemandLicenseLinkedToBoard(LeaseOnDemandLicenseLinkedToBoardRequest request) {
            return base.Channel.LeaseOnDemandLicenseLinkedToBoard(request);
        }
        
        public string LeaseOnDemandLicenseLinkedToBoard(string APIVersion, string ClientAddress, string Handle, string LicenseGUID, string Version, string NodeDetails, System.DateTime LeaseDuration, string LeaseKind, string ProductLineGUID, out LIC_LeasedLicense_OnDemand LeasedLicense) {
            LeaseOnDemandLicenseLinkedToBoardRequest inValue = new LeaseOnDemandLicenseLinkedToBoardRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUID = LicenseGUID;
            inValue.Version = Version;
            inValue.NodeDetails = NodeDetails;
            inValue.LeaseDuration = LeaseDuration;
            inValue.LeaseKind = LeaseKind;
            inValue.ProductLineGUID = ProductLineGUID;
            LeaseOnDemandLicenseLinkedToBoardResponse retVal = ((LicenseAPIPort)(this)).LeaseOnDemandLicenseLinkedToBoard(inValue);
            LeasedLicense = retVal.LeasedLicense;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeasePrivateServerLicenseResponse LicenseAPIPort.LeasePrivateServerLicense(LeasePrivateServerLicenseRequest request) {
            return base.Channel.LeasePrivateServerLicense(request);
        }
        
        public string LeasePrivateServerLicense(string APIVersion, string ClientAddress, string Handle, string LicenseGUID, bool IsPrimary, string Version, string NodeDetails, string ProductLineGUID, out LIC_LeasedLicenses LeasedLicenses) {
            LeasePrivateServerLicenseRequest inValue = new LeasePrivateServerLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUID = LicenseGUID;
            inValue.IsPrimary = IsPrimary;
            inValue.Version = Version;
            inValue.NodeDetails = NodeDetails;
            inValue.ProductLineGUID = ProductLineGUID;
            LeasePrivateServerLicenseResponse retVal = ((LicenseAPIPort)(this)).LeasePrivateServerLicense(inValue);
            LeasedLicenses = retVal.LeasedLicenses;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginResponse LicenseAPIPort.Login(LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public string Login(string APIVersion, string ClientAddress, string Username, string Password, out Result_Login LoginResult) {
            LoginRequest inValue = new LoginRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Username = Username;
            inValue.Password = Password;
            LoginResponse retVal = ((LicenseAPIPort)(this)).Login(inValue);
            LoginResult = retVal.LoginResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RejoinLicenseeResponse LicenseAPIPort.RejoinLicensee(RejoinLicenseeRequest request) {
            return base.Channel.RejoinLicensee(request);
        }
        
        public string RejoinLicensee(string APIVersion, string ClientAddress, string Handle, string LicenseGUID, int SubscriptionDuration, out LIC_Subscription SubscriptionHistory) {
            RejoinLicenseeRequest inValue = new RejoinLicenseeRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUID = LicenseGUID;
            inValue.SubscriptionDuration = SubscriptionDuration;
            RejoinLicenseeResponse retVal = ((LicenseAPIPort)(this)).RejoinLicensee(inValue);
            SubscriptionHistory = retVal.SubscriptionHistory;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RenewLicenseeResponse LicenseAPIPort.RenewLicensee(RenewLicenseeRequest request) {
            return base.Channel.RenewLicensee(request);
        }
        
        public string RenewLicensee(string APIVersion, string ClientAddress, string Handle, string LicenseGUID, int SubscriptionDuration, out LIC_Subscription SubscriptionHistory) {
            RenewLicenseeRequest inValue = new RenewLicenseeRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUID = LicenseGUID;
            inValue.SubscriptionDuration = SubscriptionDuration;
            RenewLicenseeResponse retVal = ((LicenseAPIPort)(this)).RenewLicensee(inValue);
            SubscriptionHistory = retVal.SubscriptionHistory;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetPasswordResponse LicenseAPIPort.ResetPassword(ResetPasswordRequest request) {
            return base.Channel.ResetPassword(request);
        }
        
        public string ResetPassword(string APIVersion, string ClientAddress, string Username, out PRT_ResetPasswordResult ResetResult) {
            ResetPasswordRequest inValue = new ResetPasswordRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Username = Username;
            ResetPasswordResponse retVal = ((LicenseAPIPort)(this)).ResetPassword(inValue);
            ResetResult = retVal.ResetResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReturnLeaseResponse LicenseAPIPort.ReturnLease(ReturnLeaseRequest request) {
            return base.Channel.ReturnLease(request);
        }
        
        public string ReturnLease(string APIVersion, string ClientAddress, string Handle, string LicenseAssignmentGUID, string NodeDetails, out PRT_Result WebResult) {
            ReturnLeaseRequest inValue = new ReturnLeaseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseAssignmentGUID = LicenseAssignmentGUID;
            inValue.NodeDetails = NodeDetails;
            ReturnLeaseResponse retVal = ((LicenseAPIPort)(this)).ReturnLease(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetPasswordResponse LicenseAPIPort.SetPassword(SetPasswordRequest request) {
            return base.Channel.SetPassword(request);
        }
        
        public string SetPassword(string APIVersion, string ClientAddress, string Handle, string UserName, string NewPassword, out PRT_Result SetPasswordResult) {
            SetPasswordRequest inValue = new SetPasswordRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.UserName = UserName;
            inValue.NewPassword = NewPassword;
            SetPasswordResponse retVal = ((LicenseAPIPort)(this)).SetPassword(inValue);
            SetPasswordResult = retVal.SetPasswordResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLicense_NotificationContactResponse LicenseAPIPort.UpdateLicense_NotificationContact(UpdateLicense_NotificationContactRequest request) {
            return base.Channel.UpdateLicense_NotificationContact(request);
        }
        
        public string UpdateLicense_NotificationContact(string APIVersion, string ClientAddress, string Handle, string LicenseGUID, string ContactGUID, out Result_AddUpdate UpdateResult) {
            UpdateLicense_NotificationContactRequest inValue = new UpdateLicense_NotificationContactRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUID = LicenseGUID;
            inValue.ContactGUID = ContactGUID;
            UpdateLicense_NotificationContactResponse retVal = ((LicenseAPIPort)(this)).UpdateLicense_NotificationContact(inValue);
            UpdateResult = retVal.UpdateResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_DesignCapabilitiesResponse LicenseAPIPort.UpdateLIC_DesignCapabilities(UpdateLIC_DesignCapabilitiesRequest request) {
            return base.Channel.UpdateLIC_DesignCapabilities(request);
        }
        
        public string UpdateLIC_DesignCapabilities(string APIVersion, string ClientAddress, string Handle, _LIC_DesignCapabilityList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_DesignCapabilitiesRequest inValue = new UpdateLIC_DesignCapabilitiesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_DesignCapabilitiesResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_DesignCapabilities(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_DistributorLicenseTransfersResponse LicenseAPIPort.UpdateLIC_DistributorLicenseTransfers(UpdateLIC_DistributorLicenseTransfersRequest request) {
            return base.Channel.UpdateLIC_DistributorLicenseTransfers(request);
        }
        
        public string UpdateLIC_DistributorLicenseTransfers(string APIVersion, string ClientAddress, string Handle, _LIC_DistributorLicenseTransferList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_DistributorLicenseTransfersRequest inValue = new UpdateLIC_DistributorLicenseTransfersRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_DistributorLicenseTransfersResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_DistributorLicenseTransfers(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_GroupLicenseAssignmentsResponse LicenseAPIPort.UpdateLIC_GroupLicenseAssignments(UpdateLIC_GroupLicenseAssignmentsRequest request) {
            return base.Channel.UpdateLIC_GroupLicenseAssignments(request);
        }
        
        public string UpdateLIC_GroupLicenseAssignments(string APIVersion, string ClientAddress, string Handle, _LIC_GroupLicenseAssignmentList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_GroupLicenseAssignmentsRequest inValue = new UpdateLIC_GroupLicenseAssignmentsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_GroupLicenseAssignmentsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_GroupLicenseAssignments(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_LicenseActivationsResponse LicenseAPIPort.UpdateLIC_LicenseActivations(UpdateLIC_LicenseActivationsRequest request) {
            return base.Channel.UpdateLIC_LicenseActivations(request);
        }
        
        public string UpdateLIC_LicenseActivations(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseActivationList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_LicenseActivationsRequest inValue = new UpdateLIC_LicenseActivationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_LicenseActivationsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_LicenseActivations(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_LicenseDispatchCertificatesResponse LicenseAPIPort.UpdateLIC_LicenseDispatchCertificates(UpdateLIC_LicenseDispatchCertificatesRequest request) {
            return base.Channel.UpdateLIC_LicenseDispatchCertificates(request);
        }
        
        public string UpdateLIC_LicenseDispatchCertificates(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseDispatchCertificateList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_LicenseDispatchCertificatesRequest inValue = new UpdateLIC_LicenseDispatchCertificatesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_LicenseDispatchCertificatesResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_LicenseDispatchCertificates(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_LicenseGeographicScopesResponse LicenseAPIPort.UpdateLIC_LicenseGeographicScopes(UpdateLIC_LicenseGeographicScopesRequest request) {
            return base.Channel.UpdateLIC_LicenseGeographicScopes(request);
        }
        
        public string UpdateLIC_LicenseGeographicScopes(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseGeographicScopeList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_LicenseGeographicScopesRequest inValue = new UpdateLIC_LicenseGeographicScopesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_LicenseGeographicScopesResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_LicenseGeographicScopes(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_LicenseKindsResponse LicenseAPIPort.UpdateLIC_LicenseKinds(UpdateLIC_LicenseKindsRequest request) {
            return base.Channel.UpdateLIC_LicenseKinds(request);
        }
        
        public string UpdateLIC_LicenseKinds(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseKindList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_LicenseKindsRequest inValue = new UpdateLIC_LicenseKindsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_LicenseKindsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_LicenseKinds(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_LicenseLeaseCertificatesResponse LicenseAPIPort.UpdateLIC_LicenseLeaseCertificates(UpdateLIC_LicenseLeaseCertificatesRequest request) {
            return base.Channel.UpdateLIC_LicenseLeaseCertificates(request);
        }
        
        public string UpdateLIC_LicenseLeaseCertificates(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseLeaseCertificateList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_LicenseLeaseCertificatesRequest inValue = new UpdateLIC_LicenseLeaseCertificatesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_LicenseLeaseCertificatesResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_LicenseLeaseCertificates(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_LicenseRightsSnapshotsResponse LicenseAPIPort.UpdateLIC_LicenseRightsSnapshots(UpdateLIC_LicenseRightsSnapshotsRequest request) {
            return base.Channel.UpdateLIC_LicenseRightsSnapshots(request);
        }
        
        public string UpdateLIC_LicenseRightsSnapshots(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseRightsSnapshotList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_LicenseRightsSnapshotsRequest inValue = new UpdateLIC_LicenseRightsSnapshotsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_LicenseRightsSnapshotsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_LicenseRightsSnapshots(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_LicensesResponse LicenseAPIPort.UpdateLIC_Licenses(UpdateLIC_LicensesRequest request) {
            return base.Channel.UpdateLIC_Licenses(request);
        }
        
        public string UpdateLIC_Licenses(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_LicensesRequest inValue = new UpdateLIC_LicensesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_LicensesResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_Licenses(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_LicenseTimezoneRestrictionsResponse LicenseAPIPort.UpdateLIC_LicenseTimezoneRestrictions(UpdateLIC_LicenseTimezoneRestrictionsRequest request) {
            return base.Channel.UpdateLIC_LicenseTimezoneRestrictions(request);
        }
        
        public string UpdateLIC_LicenseTimezoneRestrictions(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseTimezoneRestrictionList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_LicenseTimezoneRestrictionsRequest inValue = new UpdateLIC_LicenseTimezoneRestrictionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_LicenseTimezoneRestrictionsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_LicenseTimezoneRestrictions(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_LicenseUsagesResponse LicenseAPIPort.UpdateLIC_LicenseUsages(UpdateLIC_LicenseUsagesRequest request) {
            return base.Channel.UpdateLIC_LicenseUsages(request);
        }
        
        public string UpdateLIC_LicenseUsages(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseUsageList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_LicenseUsagesRequest inValue = new UpdateLIC_LicenseUsagesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_LicenseUsagesResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_LicenseUsages(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_PermissionSetFamiliesResponse LicenseAPIPort.UpdateLIC_PermissionSetFamilies(UpdateLIC_PermissionSetFamiliesRequest request) {
            return base.Channel.UpdateLIC_PermissionSetFamilies(request);
        }
        
        public string UpdateLIC_PermissionSetFamilies(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetFamilyList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_PermissionSetFamiliesRequest inValue = new UpdateLIC_PermissionSetFamiliesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_PermissionSetFamiliesResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_PermissionSetFamilies(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_PermissionSetItemsResponse LicenseAPIPort.UpdateLIC_PermissionSetItems(UpdateLIC_PermissionSetItemsRequest request) {
            return base.Channel.UpdateLIC_PermissionSetItems(request);
        }
        
        public string UpdateLIC_PermissionSetItems(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetItemList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_PermissionSetItemsRequest inValue = new UpdateLIC_PermissionSetItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_PermissionSetItemsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_PermissionSetItems(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_PermissionSetMapsResponse LicenseAPIPort.UpdateLIC_PermissionSetMaps(UpdateLIC_PermissionSetMapsRequest request) {
            return base.Channel.UpdateLIC_PermissionSetMaps(request);
        }
        
        public string UpdateLIC_PermissionSetMaps(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetMapList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_PermissionSetMapsRequest inValue = new UpdateLIC_PermissionSetMapsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_PermissionSetMapsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_PermissionSetMaps(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_PermissionSetsResponse LicenseAPIPort.UpdateLIC_PermissionSets(UpdateLIC_PermissionSetsRequest request) {
            return base.Channel.UpdateLIC_PermissionSets(request);
        }
        
        public string UpdateLIC_PermissionSets(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_PermissionSetsRequest inValue = new UpdateLIC_PermissionSetsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_PermissionSetsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_PermissionSets(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_ProductLinesResponse LicenseAPIPort.UpdateLIC_ProductLines(UpdateLIC_ProductLinesRequest request) {
            return base.Channel.UpdateLIC_ProductLines(request);
        }
        
        public string UpdateLIC_ProductLines(string APIVersion, string ClientAddress, string Handle, _LIC_ProductLineList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_ProductLinesRequest inValue = new UpdateLIC_ProductLinesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_ProductLinesResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_ProductLines(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_ProductMapsResponse LicenseAPIPort.UpdateLIC_ProductMaps(UpdateLIC_ProductMapsRequest request) {
            return base.Channel.UpdateLIC_ProductMaps(request);
        }
        
        public string UpdateLIC_ProductMaps(string APIVersion, string ClientAddress, string Handle, _LIC_ProductMapList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_ProductMapsRequest inValue = new UpdateLIC_ProductMapsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_ProductMapsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_ProductMaps(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_ProductsResponse LicenseAPIPort.UpdateLIC_Products(UpdateLIC_ProductsRequest request) {
            return base.Channel.UpdateLIC_Products(request);
        }
        
        public string UpdateLIC_Products(string APIVersion, string ClientAddress, string Handle, _LIC_ProductList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_ProductsRequest inValue = new UpdateLIC_ProductsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_ProductsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_Products(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLIC_SubscriptionsResponse LicenseAPIPort.UpdateLIC_Subscriptions(UpdateLIC_SubscriptionsRequest request) {
            return base.Channel.UpdateLIC_Subscriptions(request);
        }
        
        public string UpdateLIC_Subscriptions(string APIVersion, string ClientAddress, string Handle, _LIC_SubscriptionList Records, out Result_AddUpdateList WebResult) {
            UpdateLIC_SubscriptionsRequest inValue = new UpdateLIC_SubscriptionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.Records = Records;
            UpdateLIC_SubscriptionsResponse retVal = ((LicenseAPIPort)(this)).UpdateLIC_Subscriptions(inValue);
            WebResult = retVal.WebResult;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpgradeLicenseeResponse LicenseAPIPort.UpgradeLicensee(UpgradeLicenseeRequest request) {
            return base.Channel.UpgradeLicensee(request);
        }
        
        public string UpgradeLicensee(string APIVersion, string ClientAddress, string Handle, string LicenseGUID, string NewProductGUID, out LIC_Subscription SubscriptionHistory) {
            UpgradeLicenseeRequest inValue = new UpgradeLicenseeRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUID = LicenseGUID;
            inValue.NewProductGUID = NewProductGUID;
            UpgradeLicenseeResponse retVal = ((LicenseAPIPort)(this)).UpgradeLicensee(inValue);
            SubscriptionHistory = retVal.SubscriptionHistory;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpgradeLicensesResponse LicenseAPIPort.UpgradeLicenses(UpgradeLicensesRequest request) {
            return base.Channel.UpgradeLicenses(request);
        }
        
        public string UpgradeLicenses(string APIVersion, string ClientAddress, string Handle, string LicenseGUIDs, out Result_AddUpdateList UpgradeResults) {
            UpgradeLicensesRequest inValue = new UpgradeLicensesRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseGUIDs = LicenseGUIDs;
            UpgradeLicensesResponse retVal = ((LicenseAPIPort)(this)).UpgradeLicenses(inValue);
            UpgradeResults = retVal.UpgradeResults;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateLicenseLeaseResponse LicenseAPIPort.ValidateLicenseLease(ValidateLicenseLeaseRequest request) {
            return base.Channel.ValidateLicenseLease(request);
        }
        
        public string ValidateLicenseLease(string APIVersion, string ClientAddress, string Handle, string LicenseAssignmentGUID, string NodeDetails, bool SeatCountWasExceeded, out bool SeatCountStillExceeded, out bool ForceReleaseSeat, out bool ReacquireSeat, out string ForceReleasedByName, out string ForceReleasedComment) {
            ValidateLicenseLeaseRequest inValue = new ValidateLicenseLeaseRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            inValue.LicenseAssignmentGUID = LicenseAssignmentGUID;
            inValue.NodeDetails = NodeDetails;
            inValue.SeatCountWasExceeded = SeatCountWasExceeded;
            ValidateLicenseLeaseResponse retVal = ((LicenseAPIPort)(this)).ValidateLicenseLease(inValue);
            SeatCountStillExceeded = retVal.SeatCountStillExceeded;
            ForceReleaseSeat = retVal.ForceReleaseSeat;
            ReacquireSeat = retVal.ReacquireSeat;
            ForceReleasedByName = retVal.ForceReleasedByName;
            ForceReleasedComment = retVal.ForceReleasedComment;
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateSessionResponse LicenseAPIPort.ValidateSession(ValidateSessionRequest request) {
            return base.Channel.ValidateSession(request);
        }
        
        public string ValidateSession(string APIVersion, string ClientAddress, string Handle, out bool SessionIsValid) {
            ValidateSessionRequest inValue = new ValidateSessionRequest();
            inValue.APIVersion = APIVersion;
            inValue.ClientAddress = ClientAddress;
            inValue.Handle = Handle;
            ValidateSessionResponse retVal = ((LicenseAPIPort)(this)).ValidateSession(inValue);
            SessionIsValid = retVal.SessionIsValid;
            return retVal.Message;
        }
    }
}
