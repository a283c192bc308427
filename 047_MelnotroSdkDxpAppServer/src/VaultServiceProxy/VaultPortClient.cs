using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class VaultPortClient : ClientBase<VaultPort>, VaultPort
    {

		 public VaultPortClient()
        {
        }

        public VaultPortClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public VaultPortClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public VaultPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public VaultPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_AcquisitionPointersResponse VaultPort.AddALU_AcquisitionPointers(AddALU_AcquisitionPointersRequest request)
        {
            return base.Channel.AddALU_AcquisitionPointers(request);
        }
        
        public ALU_EditResultList AddALU_AcquisitionPointers(string APIVersion, string SessionHandle, _StringList Options, _ALU_LifeCycleStateChangeList Records)
        {
            AddALU_AcquisitionPointersRequest inValue = new AddALU_AcquisitionPointersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_AcquisitionPointersResponse retVal = ((VaultPort)(this)).AddALU_AcquisitionPointers(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_ContentTypesResponse VaultPort.AddALU_ContentTypes(AddALU_ContentTypesRequest request)
        {
            return base.Channel.AddALU_ContentTypes(request);
        }
        
        public ALU_EditResultList AddALU_ContentTypes(string APIVersion, string SessionHandle, _StringList Options, _ALU_ContentTypeList Records)
        {
            AddALU_ContentTypesRequest inValue = new AddALU_ContentTypesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_ContentTypesResponse retVal = ((VaultPort)(this)).AddALU_ContentTypes(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_FoldersResponse VaultPort.AddALU_Folders(AddALU_FoldersRequest request)
        {
            return base.Channel.AddALU_Folders(request);
        }
        
        public ALU_EditResultList AddALU_Folders(string APIVersion, string SessionHandle, _StringList Options, _ALU_FolderList Records)
        {
            AddALU_FoldersRequest inValue = new AddALU_FoldersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_FoldersResponse retVal = ((VaultPort)(this)).AddALU_Folders(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_ItemLinksResponse VaultPort.AddALU_ItemLinks(AddALU_ItemLinksRequest request)
        {
            return base.Channel.AddALU_ItemLinks(request);
        }
        
        public ALU_EditResultList AddALU_ItemLinks(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemLinkList Records)
        {
            AddALU_ItemLinksRequest inValue = new AddALU_ItemLinksRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_ItemLinksResponse retVal = ((VaultPort)(this)).AddALU_ItemLinks(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_ItemRevisionLinksResponse VaultPort.AddALU_ItemRevisionLinks(AddALU_ItemRevisionLinksRequest request)
        {
            return base.Channel.AddALU_ItemRevisionLinks(request);
        }
        
        public ALU_EditResultList AddALU_ItemRevisionLinks(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemRevisionLinkList Records)
        {
            AddALU_ItemRevisionLinksRequest inValue = new AddALU_ItemRevisionLinksRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_ItemRevisionLinksResponse retVal = ((VaultPort)(this)).AddALU_ItemRevisionLinks(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_ItemRevisionsResponse VaultPort.AddALU_ItemRevisions(AddALU_ItemRevisionsRequest request)
        {
            return base.Channel.AddALU_ItemRevisions(request);
        }
        
        public ALU_EditResultList AddALU_ItemRevisions(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemRevisionList Records)
        {
            AddALU_ItemRevisionsRequest inValue = new AddALU_ItemRevisionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_ItemRevisionsResponse retVal = ((VaultPort)(this)).AddALU_ItemRevisions(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_ItemsResponse VaultPort.AddALU_Items(AddALU_ItemsRequest request)
        {
            return base.Channel.AddALU_Items(request);
        }
        
        public ALU_EditResultList AddALU_Items(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemList Records)
        {
            AddALU_ItemsRequest inValue = new AddALU_ItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_ItemsResponse retVal = ((VaultPort)(this)).AddALU_Items(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_ItemTagsResponse VaultPort.AddALU_ItemTags(AddALU_ItemTagsRequest request)
        {
            return base.Channel.AddALU_ItemTags(request);
        }
        
        public ALU_EditResultList AddALU_ItemTags(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemTagList Records)
        {
            AddALU_ItemTagsRequest inValue = new AddALU_ItemTagsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_ItemTagsResponse retVal = ((VaultPort)(this)).AddALU_ItemTags(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_LifeCycleDefinitionsResponse VaultPort.AddALU_LifeCycleDefinitions(AddALU_LifeCycleDefinitionsRequest request)
        {
            return base.Channel.AddALU_LifeCycleDefinitions(request);
        }
        
        public ALU_EditResultList AddALU_LifeCycleDefinitions(string APIVersion, string SessionHandle, _StringList Options, _ALU_LifeCycleDefinitionList Records)
        {
            AddALU_LifeCycleDefinitionsRequest inValue = new AddALU_LifeCycleDefinitionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_LifeCycleDefinitionsResponse retVal = ((VaultPort)(this)).AddALU_LifeCycleDefinitions(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_LifeCycleStateChangesResponse VaultPort.AddALU_LifeCycleStateChanges(AddALU_LifeCycleStateChangesRequest request)
        {
            return base.Channel.AddALU_LifeCycleStateChanges(request);
        }
        
        public ALU_EditResultList AddALU_LifeCycleStateChanges(string APIVersion, string SessionHandle, _StringList Options, _ALU_LifeCycleStateChangeList Records)
        {
            AddALU_LifeCycleStateChangesRequest inValue = new AddALU_LifeCycleStateChangesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_LifeCycleStateChangesResponse retVal = ((VaultPort)(this)).AddALU_LifeCycleStateChanges(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_RevisionNamingSchemesResponse VaultPort.AddALU_RevisionNamingSchemes(AddALU_RevisionNamingSchemesRequest request)
        {
            return base.Channel.AddALU_RevisionNamingSchemes(request);
        }
        
        public ALU_EditResultList AddALU_RevisionNamingSchemes(string APIVersion, string SessionHandle, _StringList Options, _ALU_RevisionNamingSchemeList Records)
        {
            AddALU_RevisionNamingSchemesRequest inValue = new AddALU_RevisionNamingSchemesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_RevisionNamingSchemesResponse retVal = ((VaultPort)(this)).AddALU_RevisionNamingSchemes(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_TagFamiliesResponse VaultPort.AddALU_TagFamilies(AddALU_TagFamiliesRequest request)
        {
            return base.Channel.AddALU_TagFamilies(request);
        }
        
        public ALU_EditResultList AddALU_TagFamilies(string APIVersion, string SessionHandle, _StringList Options, _ALU_TagFamilyList Records)
        {
            AddALU_TagFamiliesRequest inValue = new AddALU_TagFamiliesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_TagFamiliesResponse retVal = ((VaultPort)(this)).AddALU_TagFamilies(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddALU_TagsResponse VaultPort.AddALU_Tags(AddALU_TagsRequest request)
        {
            return base.Channel.AddALU_Tags(request);
        }
        
        public ALU_EditResultList AddALU_Tags(string APIVersion, string SessionHandle, _StringList Options, _ALU_TagList Records)
        {
            AddALU_TagsRequest inValue = new AddALU_TagsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            AddALU_TagsResponse retVal = ((VaultPort)(this)).AddALU_Tags(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ALU_GetSearchSuggestionsResponse VaultPort.ALU_GetSearchSuggestions(ALU_GetSearchSuggestionsRequest request)
        {
            return base.Channel.ALU_GetSearchSuggestions(request);
        }
        
        public ALU_SuggestResult ALU_GetSearchSuggestions(string APIVersion, string SessionHandle, _StringList Options, string Query)
        {
            ALU_GetSearchSuggestionsRequest inValue = new ALU_GetSearchSuggestionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Query = Query;
            ALU_GetSearchSuggestionsResponse retVal = ((VaultPort)(this)).ALU_GetSearchSuggestions(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ALU_RawSearchVaultResponse VaultPort.ALU_RawSearchVault(ALU_RawSearchVaultRequest request)
        {
            return base.Channel.ALU_RawSearchVault(request);
        }
        
        public ALU_RawSearchResult ALU_RawSearchVault(string APIVersion, string SessionHandle, _StringList Options, ALU_RawSearchParams SearchParams)
        {
            ALU_RawSearchVaultRequest inValue = new ALU_RawSearchVaultRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.SearchParams = SearchParams;
            ALU_RawSearchVaultResponse retVal = ((VaultPort)(this)).ALU_RawSearchVault(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ALU_RawSearchVaultParametersResponse VaultPort.ALU_RawSearchVaultParameters(ALU_RawSearchVaultParametersRequest request)
        {
            return base.Channel.ALU_RawSearchVaultParameters(request);
        }
        
        public ALU_RawSearchParametersResult ALU_RawSearchVaultParameters(string APIVersion, string SessionHandle, _StringList Options, ALU_RawSearchBaseParams SearchParams)
        {
            ALU_RawSearchVaultParametersRequest inValue = new ALU_RawSearchVaultParametersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.SearchParams = SearchParams;
            ALU_RawSearchVaultParametersResponse retVal = ((VaultPort)(this)).ALU_RawSearchVaultParameters(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ALU_SearchVaultResponse VaultPort.ALU_SearchVault(ALU_SearchVaultRequest request)
        {
            return base.Channel.ALU_SearchVault(request);
        }
        
        public ALU_SearchResult ALU_SearchVault(string APIVersion, string SessionHandle, _StringList Options, string Query, ALU_SearchScope SearchScope)
        {
            ALU_SearchVaultRequest inValue = new ALU_SearchVaultRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Query = Query;
            inValue.SearchScope = SearchScope;
            ALU_SearchVaultResponse retVal = ((VaultPort)(this)).ALU_SearchVault(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_AcquisitionPointersResponse VaultPort.DeleteALU_AcquisitionPointers(DeleteALU_AcquisitionPointersRequest request)
        {
            return base.Channel.DeleteALU_AcquisitionPointers(request);
        }
        
        public ALU_EditResultList DeleteALU_AcquisitionPointers(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_AcquisitionPointersRequest inValue = new DeleteALU_AcquisitionPointersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_AcquisitionPointersResponse retVal = ((VaultPort)(this)).DeleteALU_AcquisitionPointers(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_ContentTypesResponse VaultPort.DeleteALU_ContentTypes(DeleteALU_ContentTypesRequest request)
        {
            return base.Channel.DeleteALU_ContentTypes(request);
        }
        
        public ALU_EditResultList DeleteALU_ContentTypes(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_ContentTypesRequest inValue = new DeleteALU_ContentTypesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_ContentTypesResponse retVal = ((VaultPort)(this)).DeleteALU_ContentTypes(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_FolderResponse VaultPort.DeleteALU_Folder(DeleteALU_FolderRequest request)
        {
            return base.Channel.DeleteALU_Folder(request);
        }
        
        public ALU_EditResultList DeleteALU_Folder(string APIVersion, string SessionHandle, _StringList Options, string FolderGUID)
        {
            DeleteALU_FolderRequest inValue = new DeleteALU_FolderRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.FolderGUID = FolderGUID;
            DeleteALU_FolderResponse retVal = ((VaultPort)(this)).DeleteALU_Folder(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_FoldersResponse VaultPort.DeleteALU_Folders(DeleteALU_FoldersRequest request)
        {
            return base.Channel.DeleteALU_Folders(request);
        }
        
        public ALU_EditResultList DeleteALU_Folders(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_FoldersRequest inValue = new DeleteALU_FoldersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_FoldersResponse retVal = ((VaultPort)(this)).DeleteALU_Folders(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_ItemLinksResponse VaultPort.DeleteALU_ItemLinks(DeleteALU_ItemLinksRequest request)
        {
            return base.Channel.DeleteALU_ItemLinks(request);
        }
        
        public ALU_EditResultList DeleteALU_ItemLinks(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_ItemLinksRequest inValue = new DeleteALU_ItemLinksRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_ItemLinksResponse retVal = ((VaultPort)(this)).DeleteALU_ItemLinks(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_ItemRevisionsResponse VaultPort.DeleteALU_ItemRevisions(DeleteALU_ItemRevisionsRequest request)
        {
            return base.Channel.DeleteALU_ItemRevisions(request);
        }
        
        public ALU_EditResultList DeleteALU_ItemRevisions(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_ItemRevisionsRequest inValue = new DeleteALU_ItemRevisionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_ItemRevisionsResponse retVal = ((VaultPort)(this)).DeleteALU_ItemRevisions(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_ItemsResponse VaultPort.DeleteALU_Items(DeleteALU_ItemsRequest request)
        {
            return base.Channel.DeleteALU_Items(request);
        }
        
        public ALU_EditResultList DeleteALU_Items(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_ItemsRequest inValue = new DeleteALU_ItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_ItemsResponse retVal = ((VaultPort)(this)).DeleteALU_Items(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_ItemTagsResponse VaultPort.DeleteALU_ItemTags(DeleteALU_ItemTagsRequest request)
        {
            return base.Channel.DeleteALU_ItemTags(request);
        }
        
        public ALU_EditResultList DeleteALU_ItemTags(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_ItemTagsRequest inValue = new DeleteALU_ItemTagsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_ItemTagsResponse retVal = ((VaultPort)(this)).DeleteALU_ItemTags(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_LifeCycleDefinitionsResponse VaultPort.DeleteALU_LifeCycleDefinitions(DeleteALU_LifeCycleDefinitionsRequest request)
        {
            return base.Channel.DeleteALU_LifeCycleDefinitions(request);
        }
        
        public ALU_EditResultList DeleteALU_LifeCycleDefinitions(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_LifeCycleDefinitionsRequest inValue = new DeleteALU_LifeCycleDefinitionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_LifeCycleDefinitionsResponse retVal = ((VaultPort)(this)).DeleteALU_LifeCycleDefinitions(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_RevisionNamingSchemesResponse VaultPort.DeleteALU_RevisionNamingSchemes(DeleteALU_RevisionNamingSchemesRequest request)
        {
            return base.Channel.DeleteALU_RevisionNamingSchemes(request);
        }
        
        public ALU_EditResultList DeleteALU_RevisionNamingSchemes(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_RevisionNamingSchemesRequest inValue = new DeleteALU_RevisionNamingSchemesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_RevisionNamingSchemesResponse retVal = ((VaultPort)(this)).DeleteALU_RevisionNamingSchemes(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_TagFamiliesResponse VaultPort.DeleteALU_TagFamilies(DeleteALU_TagFamiliesRequest request)
        {
            return base.Channel.DeleteALU_TagFamilies(request);
        }
        
        public ALU_EditResultList DeleteALU_TagFamilies(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_TagFamiliesRequest inValue = new DeleteALU_TagFamiliesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_TagFamiliesResponse retVal = ((VaultPort)(this)).DeleteALU_TagFamilies(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DeleteALU_TagsResponse VaultPort.DeleteALU_Tags(DeleteALU_TagsRequest request)
        {
            return base.Channel.DeleteALU_Tags(request);
        }
        
        public ALU_EditResultList DeleteALU_Tags(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList)
        {
            DeleteALU_TagsRequest inValue = new DeleteALU_TagsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteALU_TagsResponse retVal = ((VaultPort)(this)).DeleteALU_Tags(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_AcquisitionPointersResponse VaultPort.GetALU_AcquisitionPointers(GetALU_AcquisitionPointersRequest request)
        {
            return base.Channel.GetALU_AcquisitionPointers(request);
        }
        
        public _ALU_AcquisitionPointerList GetALU_AcquisitionPointers(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_AcquisitionPointersRequest inValue = new GetALU_AcquisitionPointersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_AcquisitionPointersResponse retVal = ((VaultPort)(this)).GetALU_AcquisitionPointers(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_AsyncScriptTaskResponse VaultPort.GetALU_AsyncScriptTask(GetALU_AsyncScriptTaskRequest request)
        {
            return base.Channel.GetALU_AsyncScriptTask(request);
        }
        
        public ALU_AsyncScriptTask GetALU_AsyncScriptTask(string APIVersion, string SessionHandle, string TaskGUID)
        {
            GetALU_AsyncScriptTaskRequest inValue = new GetALU_AsyncScriptTaskRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.TaskGUID = TaskGUID;
            GetALU_AsyncScriptTaskResponse retVal = ((VaultPort)(this)).GetALU_AsyncScriptTask(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ComponentsResponse VaultPort.GetALU_Components(GetALU_ComponentsRequest request)
        {
            return base.Channel.GetALU_Components(request);
        }
        
        public _ALU_ComponentList GetALU_Components(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ComponentsRequest inValue = new GetALU_ComponentsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ComponentsResponse retVal = ((VaultPort)(this)).GetALU_Components(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ContentTypesResponse VaultPort.GetALU_ContentTypes(GetALU_ContentTypesRequest request)
        {
            return base.Channel.GetALU_ContentTypes(request);
        }
        
        public _ALU_ContentTypeList GetALU_ContentTypes(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ContentTypesRequest inValue = new GetALU_ContentTypesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ContentTypesResponse retVal = ((VaultPort)(this)).GetALU_ContentTypes(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_DataFilesResponse VaultPort.GetALU_DataFiles(GetALU_DataFilesRequest request)
        {
            return base.Channel.GetALU_DataFiles(request);
        }
        
        public _ALU_DataFileList GetALU_DataFiles(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_DataFilesRequest inValue = new GetALU_DataFilesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_DataFilesResponse retVal = ((VaultPort)(this)).GetALU_DataFiles(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_DataFoldersResponse VaultPort.GetALU_DataFolders(GetALU_DataFoldersRequest request)
        {
            return base.Channel.GetALU_DataFolders(request);
        }
        
        public _ALU_DataFolderList GetALU_DataFolders(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, string RevisionGUID, out ALU_GetResult MethodResult)
        {
            GetALU_DataFoldersRequest inValue = new GetALU_DataFoldersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            inValue.RevisionGUID = RevisionGUID;
            GetALU_DataFoldersResponse retVal = ((VaultPort)(this)).GetALU_DataFolders(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_FolderParametersResponse VaultPort.GetALU_FolderParameters(GetALU_FolderParametersRequest request)
        {
            return base.Channel.GetALU_FolderParameters(request);
        }
        
        public _ALU_FolderParameterList GetALU_FolderParameters(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_FolderParametersRequest inValue = new GetALU_FolderParametersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_FolderParametersResponse retVal = ((VaultPort)(this)).GetALU_FolderParameters(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_FoldersResponse VaultPort.GetALU_Folders(GetALU_FoldersRequest request)
        {
            return base.Channel.GetALU_Folders(request);
        }
        
        public _ALU_FolderList GetALU_Folders(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_FoldersRequest inValue = new GetALU_FoldersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_FoldersResponse retVal = ((VaultPort)(this)).GetALU_Folders(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_FolderTypesResponse VaultPort.GetALU_FolderTypes(GetALU_FolderTypesRequest request)
        {
            return base.Channel.GetALU_FolderTypes(request);
        }
        
        public _ALU_FolderTypeList GetALU_FolderTypes(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_FolderTypesRequest inValue = new GetALU_FolderTypesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_FolderTypesResponse retVal = ((VaultPort)(this)).GetALU_FolderTypes(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ImageDownloadURLsResponse VaultPort.GetALU_ImageDownloadURLs(GetALU_ImageDownloadURLsRequest request)
        {
            return base.Channel.GetALU_ImageDownloadURLs(request);
        }
        
        public ALU_URLResultList GetALU_ImageDownloadURLs(string APIVersion, string SessionHandle, _StringList Options, _StringList ImageKeyList)
        {
            GetALU_ImageDownloadURLsRequest inValue = new GetALU_ImageDownloadURLsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.ImageKeyList = ImageKeyList;
            GetALU_ImageDownloadURLsResponse retVal = ((VaultPort)(this)).GetALU_ImageDownloadURLs(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemCountResponse VaultPort.GetALU_ItemCount(GetALU_ItemCountRequest request)
        {
            return base.Channel.GetALU_ItemCount(request);
        }
        
        public int GetALU_ItemCount(string APIVersion, string SessionHandle, _StringList Options, string Filter, out ALU_GetResult MethodResult)
        {
            GetALU_ItemCountRequest inValue = new GetALU_ItemCountRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            GetALU_ItemCountResponse retVal = ((VaultPort)(this)).GetALU_ItemCount(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.RecordsCount;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemLinkParametersResponse VaultPort.GetALU_ItemLinkParameters(GetALU_ItemLinkParametersRequest request)
        {
            return base.Channel.GetALU_ItemLinkParameters(request);
        }
        
        public _ALU_ItemLinkParameterList GetALU_ItemLinkParameters(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ItemLinkParametersRequest inValue = new GetALU_ItemLinkParametersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ItemLinkParametersResponse retVal = ((VaultPort)(this)).GetALU_ItemLinkParameters(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemLinksResponse VaultPort.GetALU_ItemLinks(GetALU_ItemLinksRequest request)
        {
            return base.Channel.GetALU_ItemLinks(request);
        }
        
        public _ALU_ItemLinkList GetALU_ItemLinks(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ItemLinksRequest inValue = new GetALU_ItemLinksRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ItemLinksResponse retVal = ((VaultPort)(this)).GetALU_ItemLinks(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemRevisionCountResponse VaultPort.GetALU_ItemRevisionCount(GetALU_ItemRevisionCountRequest request)
        {
            return base.Channel.GetALU_ItemRevisionCount(request);
        }
        
        public int GetALU_ItemRevisionCount(string APIVersion, string SessionHandle, _StringList Options, string Filter, out ALU_GetResult MethodResult)
        {
            GetALU_ItemRevisionCountRequest inValue = new GetALU_ItemRevisionCountRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            GetALU_ItemRevisionCountResponse retVal = ((VaultPort)(this)).GetALU_ItemRevisionCount(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.RecordsCount;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemRevisionDownloadURLsResponse VaultPort.GetALU_ItemRevisionDownloadURLs(GetALU_ItemRevisionDownloadURLsRequest request)
        {
            return base.Channel.GetALU_ItemRevisionDownloadURLs(request);
        }
        
        public ALU_URLResultList GetALU_ItemRevisionDownloadURLs(string APIVersion, string SessionHandle, _StringList Options, _StringList ItemRevisionGUIDList)
        {
            GetALU_ItemRevisionDownloadURLsRequest inValue = new GetALU_ItemRevisionDownloadURLsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.ItemRevisionGUIDList = ItemRevisionGUIDList;
            GetALU_ItemRevisionDownloadURLsResponse retVal = ((VaultPort)(this)).GetALU_ItemRevisionDownloadURLs(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemRevisionLinkParametersResponse VaultPort.GetALU_ItemRevisionLinkParameters(GetALU_ItemRevisionLinkParametersRequest request)
        {
            return base.Channel.GetALU_ItemRevisionLinkParameters(request);
        }
        
        public _ALU_ItemRevisionLinkParameterList GetALU_ItemRevisionLinkParameters(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ItemRevisionLinkParametersRequest inValue = new GetALU_ItemRevisionLinkParametersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ItemRevisionLinkParametersResponse retVal = ((VaultPort)(this)).GetALU_ItemRevisionLinkParameters(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemRevisionLinksResponse VaultPort.GetALU_ItemRevisionLinks(GetALU_ItemRevisionLinksRequest request)
        {
            return base.Channel.GetALU_ItemRevisionLinks(request);
        }
        
        public _ALU_ItemRevisionLinkList GetALU_ItemRevisionLinks(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ItemRevisionLinksRequest inValue = new GetALU_ItemRevisionLinksRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ItemRevisionLinksResponse retVal = ((VaultPort)(this)).GetALU_ItemRevisionLinks(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemRevisionLinksCountResponse VaultPort.GetALU_ItemRevisionLinksCount(GetALU_ItemRevisionLinksCountRequest request)
        {
            return base.Channel.GetALU_ItemRevisionLinksCount(request);
        }
        
        public int GetALU_ItemRevisionLinksCount(string APIVersion, string SessionHandle, _StringList Options, string Filter, out ALU_GetResult MethodResult)
        {
            GetALU_ItemRevisionLinksCountRequest inValue = new GetALU_ItemRevisionLinksCountRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            GetALU_ItemRevisionLinksCountResponse retVal = ((VaultPort)(this)).GetALU_ItemRevisionLinksCount(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.RecordsCount;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemRevisionLinkTypesResponse VaultPort.GetALU_ItemRevisionLinkTypes(GetALU_ItemRevisionLinkTypesRequest request)
        {
            return base.Channel.GetALU_ItemRevisionLinkTypes(request);
        }
        
        public _ALU_ItemRevisionLinkTypeList GetALU_ItemRevisionLinkTypes(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ItemRevisionLinkTypesRequest inValue = new GetALU_ItemRevisionLinkTypesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ItemRevisionLinkTypesResponse retVal = ((VaultPort)(this)).GetALU_ItemRevisionLinkTypes(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemRevisionParametersResponse VaultPort.GetALU_ItemRevisionParameters(GetALU_ItemRevisionParametersRequest request)
        {
            return base.Channel.GetALU_ItemRevisionParameters(request);
        }
        
        public _ALU_ItemRevisionParameterList GetALU_ItemRevisionParameters(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ItemRevisionParametersRequest inValue = new GetALU_ItemRevisionParametersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ItemRevisionParametersResponse retVal = ((VaultPort)(this)).GetALU_ItemRevisionParameters(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemRevisionsResponse VaultPort.GetALU_ItemRevisions(GetALU_ItemRevisionsRequest request)
        {
            return base.Channel.GetALU_ItemRevisions(request);
        }
        
        public _ALU_ItemRevisionList GetALU_ItemRevisions(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ItemRevisionsRequest inValue = new GetALU_ItemRevisionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ItemRevisionsResponse retVal = ((VaultPort)(this)).GetALU_ItemRevisions(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemsResponse VaultPort.GetALU_Items(GetALU_ItemsRequest request)
        {
            return base.Channel.GetALU_Items(request);
        }
        
        public _ALU_ItemList GetALU_Items(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ItemsRequest inValue = new GetALU_ItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ItemsResponse retVal = ((VaultPort)(this)).GetALU_Items(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemsInfoResponse VaultPort.GetALU_ItemsInfo(GetALU_ItemsInfoRequest request)
        {
            return base.Channel.GetALU_ItemsInfo(request);
        }
        
        public _ALU_ItemInfoList GetALU_ItemsInfo(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ItemsInfoRequest inValue = new GetALU_ItemsInfoRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ItemsInfoResponse retVal = ((VaultPort)(this)).GetALU_ItemsInfo(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ItemTagsResponse VaultPort.GetALU_ItemTags(GetALU_ItemTagsRequest request)
        {
            return base.Channel.GetALU_ItemTags(request);
        }
        
        public _ALU_ItemTagList GetALU_ItemTags(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_ItemTagsRequest inValue = new GetALU_ItemTagsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_ItemTagsResponse retVal = ((VaultPort)(this)).GetALU_ItemTags(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_LanguagesResponse VaultPort.GetALU_Languages(GetALU_LanguagesRequest request)
        {
            return base.Channel.GetALU_Languages(request);
        }
        
        public _ALU_LanguageList GetALU_Languages(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_LanguagesRequest inValue = new GetALU_LanguagesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_LanguagesResponse retVal = ((VaultPort)(this)).GetALU_Languages(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_LifeCycleDefinitionsResponse VaultPort.GetALU_LifeCycleDefinitions(GetALU_LifeCycleDefinitionsRequest request)
        {
            return base.Channel.GetALU_LifeCycleDefinitions(request);
        }
        
        public _ALU_LifeCycleDefinitionList GetALU_LifeCycleDefinitions(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_LifeCycleDefinitionsRequest inValue = new GetALU_LifeCycleDefinitionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_LifeCycleDefinitionsResponse retVal = ((VaultPort)(this)).GetALU_LifeCycleDefinitions(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_LifeCycleStagesResponse VaultPort.GetALU_LifeCycleStages(GetALU_LifeCycleStagesRequest request)
        {
            return base.Channel.GetALU_LifeCycleStages(request);
        }
        
        public _ALU_LifeCycleStageList GetALU_LifeCycleStages(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_LifeCycleStagesRequest inValue = new GetALU_LifeCycleStagesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_LifeCycleStagesResponse retVal = ((VaultPort)(this)).GetALU_LifeCycleStages(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_LifeCycleStateChangesResponse VaultPort.GetALU_LifeCycleStateChanges(GetALU_LifeCycleStateChangesRequest request)
        {
            return base.Channel.GetALU_LifeCycleStateChanges(request);
        }
        
        public _ALU_LifeCycleStateChangeList GetALU_LifeCycleStateChanges(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_LifeCycleStateChangesRequest inValue = new GetALU_LifeCycleStateChangesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_LifeCycleStateChangesResponse retVal = ((VaultPort)(this)).GetALU_LifeCycleStateChanges(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_LifeCycleStatesResponse VaultPort.GetALU_LifeCycleStates(GetALU_LifeCycleStatesRequest request)
        {
            return base.Channel.GetALU_LifeCycleStates(request);
        }
        
        public _ALU_LifeCycleStateList GetALU_LifeCycleStates(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_LifeCycleStatesRequest inValue = new GetALU_LifeCycleStatesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_LifeCycleStatesResponse retVal = ((VaultPort)(this)).GetALU_LifeCycleStates(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_LifeCycleStateTransitionsResponse VaultPort.GetALU_LifeCycleStateTransitions(GetALU_LifeCycleStateTransitionsRequest request)
        {
            return base.Channel.GetALU_LifeCycleStateTransitions(request);
        }
        
        public _ALU_LifeCycleStateTransitionList GetALU_LifeCycleStateTransitions(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_LifeCycleStateTransitionsRequest inValue = new GetALU_LifeCycleStateTransitionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_LifeCycleStateTransitionsResponse retVal = ((VaultPort)(this)).GetALU_LifeCycleStateTransitions(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_OperationParametersResponse VaultPort.GetALU_OperationParameters(GetALU_OperationParametersRequest request)
        {
            return base.Channel.GetALU_OperationParameters(request);
        }
        
        public _ALU_OperationParameterList GetALU_OperationParameters(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_OperationParametersRequest inValue = new GetALU_OperationParametersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_OperationParametersResponse retVal = ((VaultPort)(this)).GetALU_OperationParameters(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_OperationsResponse VaultPort.GetALU_Operations(GetALU_OperationsRequest request)
        {
            return base.Channel.GetALU_Operations(request);
        }
        
        public _ALU_OperationList GetALU_Operations(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_OperationsRequest inValue = new GetALU_OperationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_OperationsResponse retVal = ((VaultPort)(this)).GetALU_Operations(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_ParametersMetadataResponse VaultPort.GetALU_ParametersMetadata(GetALU_ParametersMetadataRequest request)
        {
            return base.Channel.GetALU_ParametersMetadata(request);
        }
        
        public ALU_ParametersMetadataResult GetALU_ParametersMetadata(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, string ScopeGUID, out ALU_GetResult MethodResult)
        {
            GetALU_ParametersMetadataRequest inValue = new GetALU_ParametersMetadataRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            inValue.ScopeGUID = ScopeGUID;
            GetALU_ParametersMetadataResponse retVal = ((VaultPort)(this)).GetALU_ParametersMetadata(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.ParametersResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_RevisionNameLevelsResponse VaultPort.GetALU_RevisionNameLevels(GetALU_RevisionNameLevelsRequest request)
        {
            return base.Channel.GetALU_RevisionNameLevels(request);
        }
        
        public _ALU_RevisionNameLevelList GetALU_RevisionNameLevels(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_RevisionNameLevelsRequest inValue = new GetALU_RevisionNameLevelsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_RevisionNameLevelsResponse retVal = ((VaultPort)(this)).GetALU_RevisionNameLevels(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_RevisionNamingSchemesResponse VaultPort.GetALU_RevisionNamingSchemes(GetALU_RevisionNamingSchemesRequest request)
        {
            return base.Channel.GetALU_RevisionNamingSchemes(request);
        }
        
        public _ALU_RevisionNamingSchemeList GetALU_RevisionNamingSchemes(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_RevisionNamingSchemesRequest inValue = new GetALU_RevisionNamingSchemesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_RevisionNamingSchemesResponse retVal = ((VaultPort)(this)).GetALU_RevisionNamingSchemes(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_TagFamiliesResponse VaultPort.GetALU_TagFamilies(GetALU_TagFamiliesRequest request)
        {
            return base.Channel.GetALU_TagFamilies(request);
        }
        
        public _ALU_TagFamilyList GetALU_TagFamilies(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_TagFamiliesRequest inValue = new GetALU_TagFamiliesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_TagFamiliesResponse retVal = ((VaultPort)(this)).GetALU_TagFamilies(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_TagsResponse VaultPort.GetALU_Tags(GetALU_TagsRequest request)
        {
            return base.Channel.GetALU_Tags(request);
        }
        
        public _ALU_TagList GetALU_Tags(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult)
        {
            GetALU_TagsRequest inValue = new GetALU_TagsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetALU_TagsResponse retVal = ((VaultPort)(this)).GetALU_Tags(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetALU_VaultRecordResponse VaultPort.GetALU_VaultRecord(GetALU_VaultRecordRequest request)
        {
            return base.Channel.GetALU_VaultRecord(request);
        }
        
        public ALU_Vault GetALU_VaultRecord(string APIVersion, string SessionHandle, out ALU_Result MethodResult)
        {
            GetALU_VaultRecordRequest inValue = new GetALU_VaultRecordRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            GetALU_VaultRecordResponse retVal = ((VaultPort)(this)).GetALU_VaultRecord(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Vault;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetCatalogServiceURLResponse VaultPort.GetCatalogServiceURL(GetCatalogServiceURLRequest request)
        {
            return base.Channel.GetCatalogServiceURL(request);
        }
        
        public ALU_CatalogServiceResult GetCatalogServiceURL(string APIVersion)
        {
            GetCatalogServiceURLRequest inValue = new GetCatalogServiceURLRequest();
            inValue.APIVersion = APIVersion;
            GetCatalogServiceURLResponse retVal = ((VaultPort)(this)).GetCatalogServiceURL(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetIdentityServiceURLResponse VaultPort.GetIdentityServiceURL(GetIdentityServiceURLRequest request)
        {
            return base.Channel.GetIdentityServiceURL(request);
        }
        
        public ALU_IdentityServiceResult GetIdentityServiceURL(string APIVersion)
        {
            GetIdentityServiceURLRequest inValue = new GetIdentityServiceURLRequest();
            inValue.APIVersion = APIVersion;
            GetIdentityServiceURLResponse retVal = ((VaultPort)(this)).GetIdentityServiceURL(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetLicensesInfoResponse VaultPort.GetLicensesInfo(GetLicensesInfoRequest request)
        {
            return base.Channel.GetLicensesInfo(request);
        }
        
        public ALU_LicensesResult GetLicensesInfo(string APIVersion)
        {
            GetLicensesInfoRequest inValue = new GetLicensesInfoRequest();
            inValue.APIVersion = APIVersion;
            GetLicensesInfoResponse retVal = ((VaultPort)(this)).GetLicensesInfo(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISCheckLicenseResponse VaultPort.ISCheckLicense(ISCheckLicenseRequest request)
        {
            return base.Channel.ISCheckLicense(request);
        }
        
        public string ISCheckLicense(string APIVersion, string SessionID)
        {
            ISCheckLicenseRequest inValue = new ISCheckLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            ISCheckLicenseResponse retVal = ((VaultPort)(this)).ISCheckLicense(inValue);
            return retVal.ErrorMsg;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISGetACLEntriesResponse VaultPort.ISGetACLEntries(ISGetACLEntriesRequest request)
        {
            return base.Channel.ISGetACLEntries(request);
        }
        
        public TISACLEntriesResult ISGetACLEntries(string SessionID, string ObjectID)
        {
            ISGetACLEntriesRequest inValue = new ISGetACLEntriesRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectID = ObjectID;
            ISGetACLEntriesResponse retVal = ((VaultPort)(this)).ISGetACLEntries(inValue);
            return retVal.QueryResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISSetACLEntriesResponse VaultPort.ISSetACLEntries(ISSetACLEntriesRequest request)
        {
            return base.Channel.ISSetACLEntries(request);
        }
        
        public TISResult ISSetACLEntries(string SessionID, string ObjectID, string ObjectType, bool ApplyToChildren, TACLEntries ACLEntries, bool SetSharingControl, int SharingControl, bool SetPayloadShared, bool IsPayloadShared)
        {
            ISSetACLEntriesRequest inValue = new ISSetACLEntriesRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectID = ObjectID;
            inValue.ObjectType = ObjectType;
            inValue.ApplyToChildren = ApplyToChildren;
            inValue.ACLEntries = ACLEntries;
            inValue.SetSharingControl = SetSharingControl;
            inValue.SharingControl = SharingControl;
            inValue.SetPayloadShared = SetPayloadShared;
            inValue.IsPayloadShared = IsPayloadShared;
            ISSetACLEntriesResponse retVal = ((VaultPort)(this)).ISSetACLEntries(inValue);
            return retVal.UpdateResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISSetACLEntriesListResponse VaultPort.ISSetACLEntriesList(ISSetACLEntriesListRequest request)
        {
            return base.Channel.ISSetACLEntriesList(request);
        }
        
        public TISResult ISSetACLEntriesList(string SessionID, string ObjectType, bool ApplyToChildren, TACLEntries ACLEntries, bool SetSharingControl, int SharingControl, bool SetPayloadShared, bool IsPayloadShared)
        {
            ISSetACLEntriesListRequest inValue = new ISSetACLEntriesListRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectType = ObjectType;
            inValue.ApplyToChildren = ApplyToChildren;
            inValue.ACLEntries = ACLEntries;
            inValue.SetSharingControl = SetSharingControl;
            inValue.SharingControl = SharingControl;
            inValue.SetPayloadShared = SetPayloadShared;
            inValue.IsPayloadShared = IsPayloadShared;
            ISSetACLEntriesListResponse retVal = ((VaultPort)(this)).ISSetACLEntriesList(inValue);
            return retVal.UpdateResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISVaultLoginResponse VaultPort.ISVaultLogin(ISVaultLoginRequest request)
        {
            return base.Channel.ISVaultLogin(request);
        }
        
        public TISUserAccount ISVaultLogin(string APIVersion, string SessionID, string Username, string Password, out string Mode, out string ErrorMsg)
        {
            ISVaultLoginRequest inValue = new ISVaultLoginRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Username = Username;
            inValue.Password = Password;
            ISVaultLoginResponse retVal = ((VaultPort)(this)).ISVaultLogin(inValue);
            Mode = retVal.Mode;
            ErrorMsg = retVal.ErrorMsg;
            return retVal.UserAccount;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISVaultLogoutResponse VaultPort.ISVaultLogout(ISVaultLogoutRequest request)
        {
            return base.Channel.ISVaultLogout(request);
        }
        
        public void ISVaultLogout(string APIVersion, string SessionID)
        {
            ISVaultLogoutRequest inValue = new ISVaultLogoutRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            ((VaultPort)(this)).ISVaultLogout(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        MoveALU_FoldersResponse VaultPort.MoveALU_Folders(MoveALU_FoldersRequest request)
        {
            return base.Channel.MoveALU_Folders(request);
        }
        
        public ALU_EditResultList MoveALU_Folders(string APIVersion, string SessionHandle, _StringList Options, _ALU_MoveFolderList Records)
        {
            MoveALU_FoldersRequest inValue = new MoveALU_FoldersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            MoveALU_FoldersResponse retVal = ((VaultPort)(this)).MoveALU_Folders(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        MoveALU_ItemsResponse VaultPort.MoveALU_Items(MoveALU_ItemsRequest request)
        {
            return base.Channel.MoveALU_Items(request);
        }
        
        public ALU_EditResultList MoveALU_Items(string APIVersion, string SessionHandle, _StringList Options, _ALU_MoveItemList Records)
        {
            MoveALU_ItemsRequest inValue = new MoveALU_ItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            MoveALU_ItemsResponse retVal = ((VaultPort)(this)).MoveALU_Items(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SearchTypesExportResponse VaultPort.SearchTypesExport(SearchTypesExportRequest request)
        {
            return base.Channel.SearchTypesExport(request);
        }
        
        public ALU_SearchConditionWildcardQuery SearchTypesExport(out ALU_SearchConditionStrictQuery SearchConditionStrictQuery, out ALU_SearchConditionBooleanQuery SearchConditionBooleanQuery, out ALU_SearchConditionRangeQuery SearchConditionRangeQuery)
        {
            SearchTypesExportRequest inValue = new SearchTypesExportRequest();
            inValue.Body = new SearchTypesExportRequestBody();
            SearchTypesExportResponse retVal = ((VaultPort)(this)).SearchTypesExport(inValue);
            SearchConditionStrictQuery = retVal.Body.SearchConditionStrictQuery;
            SearchConditionBooleanQuery = retVal.Body.SearchConditionBooleanQuery;
            SearchConditionRangeQuery = retVal.Body.SearchConditionRangeQuery;
            return retVal.Body.SearchConditionWildcardQuery;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_ContentTypesResponse VaultPort.UpdateALU_ContentTypes(UpdateALU_ContentTypesRequest request)
        {
            return base.Channel.UpdateALU_ContentTypes(request);
        }
        
        public ALU_EditResultList UpdateALU_ContentTypes(string APIVersion, string SessionHandle, _StringList Options, _ALU_ContentTypeList Records)
        {
            UpdateALU_ContentTypesRequest inValue = new UpdateALU_ContentTypesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateALU_ContentTypesResponse retVal = ((VaultPort)(this)).UpdateALU_ContentTypes(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_FoldersResponse VaultPort.UpdateALU_Folders(UpdateALU_FoldersRequest request)
        {
            return base.Channel.UpdateALU_Folders(request);
        }
        
        public ALU_EditResultList UpdateALU_Folders(string APIVersion, string SessionHandle, _StringList Options, _ALU_FolderList Records)
        {
            UpdateALU_FoldersRequest inValue = new UpdateALU_FoldersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateALU_FoldersResponse retVal = ((VaultPort)(this)).UpdateALU_Folders(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_InternalIndexesResponse VaultPort.UpdateALU_InternalIndexes(UpdateALU_InternalIndexesRequest request)
        {
            return base.Channel.UpdateALU_InternalIndexes(request);
        }
        
        public ALU_EditResultList UpdateALU_InternalIndexes(string APIVersion, string SessionHandle, _StringList Options, _ALU_IndexUpdateObjectList Items)
        {
            UpdateALU_InternalIndexesRequest inValue = new UpdateALU_InternalIndexesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Items = Items;
            UpdateALU_InternalIndexesResponse retVal = ((VaultPort)(this)).UpdateALU_InternalIndexes(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_ItemLinksResponse VaultPort.UpdateALU_ItemLinks(UpdateALU_ItemLinksRequest request)
        {
            return base.Channel.UpdateALU_ItemLinks(request);
        }
        
        public ALU_EditResultList UpdateALU_ItemLinks(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemLinkList Records)
        {
            UpdateALU_ItemLinksRequest inValue = new UpdateALU_ItemLinksRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateALU_ItemLinksResponse retVal = ((VaultPort)(this)).UpdateALU_ItemLinks(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_ItemRevisionsResponse VaultPort.UpdateALU_ItemRevisions(UpdateALU_ItemRevisionsRequest request)
        {
            return base.Channel.UpdateALU_ItemRevisions(request);
        }
        
        public ALU_EditResultList UpdateALU_ItemRevisions(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemRevisionList Records)
        {
            UpdateALU_ItemRevisionsRequest inValue = new UpdateALU_ItemRevisionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateALU_ItemRevisionsResponse retVal = ((VaultPort)(this)).UpdateALU_ItemRevisions(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_ItemsResponse VaultPort.UpdateALU_Items(UpdateALU_ItemsRequest request)
        {
            return base.Channel.UpdateALU_Items(request);
        }
        
        public ALU_EditResultList UpdateALU_Items(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemList Records)
        {
            UpdateALU_ItemsRequest inValue = new UpdateALU_ItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateALU_ItemsResponse retVal = ((VaultPort)(this)).UpdateALU_Items(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_LifeCycleDefinitionsResponse VaultPort.UpdateALU_LifeCycleDefinitions(UpdateALU_LifeCycleDefinitionsRequest request)
        {
            return base.Channel.UpdateALU_LifeCycleDefinitions(request);
        }
        
        public ALU_EditResultList UpdateALU_LifeCycleDefinitions(string APIVersion, string SessionHandle, _StringList Options, _ALU_LifeCycleDefinitionList Records)
        {
            UpdateALU_LifeCycleDefinitionsRequest inValue = new UpdateALU_LifeCycleDefinitionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateALU_LifeCycleDefinitionsResponse retVal = ((VaultPort)(this)).UpdateALU_LifeCycleDefinitions(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_ParametersMetadataResponse VaultPort.UpdateALU_ParametersMetadata(UpdateALU_ParametersMetadataRequest request)
        {
            return base.Channel.UpdateALU_ParametersMetadata(request);
        }
        
        public ALU_EditResultList UpdateALU_ParametersMetadata(string APIVersion, string SessionHandle, _StringList Options, ALU_ParametersMetadataResult ParametersMetadata)
        {
            UpdateALU_ParametersMetadataRequest inValue = new UpdateALU_ParametersMetadataRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.ParametersMetadata = ParametersMetadata;
            UpdateALU_ParametersMetadataResponse retVal = ((VaultPort)(this)).UpdateALU_ParametersMetadata(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_RevisionNamingSchemesResponse VaultPort.UpdateALU_RevisionNamingSchemes(UpdateALU_RevisionNamingSchemesRequest request)
        {
            return base.Channel.UpdateALU_RevisionNamingSchemes(request);
        }
        
        public ALU_EditResultList UpdateALU_RevisionNamingSchemes(string APIVersion, string SessionHandle, _StringList Options, _ALU_RevisionNamingSchemeList Records)
        {
            UpdateALU_RevisionNamingSchemesRequest inValue = new UpdateALU_RevisionNamingSchemesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateALU_RevisionNamingSchemesResponse retVal = ((VaultPort)(this)).UpdateALU_RevisionNamingSchemes(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_TagFamiliesResponse VaultPort.UpdateALU_TagFamilies(UpdateALU_TagFamiliesRequest request)
        {
            return base.Channel.UpdateALU_TagFamilies(request);
        }
        
        public ALU_EditResultList UpdateALU_TagFamilies(string APIVersion, string SessionHandle, _StringList Options, _ALU_TagFamilyList Records)
        {
            UpdateALU_TagFamiliesRequest inValue = new UpdateALU_TagFamiliesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateALU_TagFamiliesResponse retVal = ((VaultPort)(this)).UpdateALU_TagFamilies(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_TagsResponse VaultPort.UpdateALU_Tags(UpdateALU_TagsRequest request)
        {
            return base.Channel.UpdateALU_Tags(request);
        }
        
        public ALU_EditResultList UpdateALU_Tags(string APIVersion, string SessionHandle, _StringList Options, _ALU_TagList Records)
        {
            UpdateALU_TagsRequest inValue = new UpdateALU_TagsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateALU_TagsResponse retVal = ((VaultPort)(this)).UpdateALU_Tags(inValue);
            return retVal.MethodResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateALU_VaultRecordResponse VaultPort.UpdateALU_VaultRecord(UpdateALU_VaultRecordRequest request)
        {
            return base.Channel.UpdateALU_VaultRecord(request);
        }
        
        public ALU_Result UpdateALU_VaultRecord(string APIVersion, string SessionHandle, ALU_Vault Vault)
        {
            UpdateALU_VaultRecordRequest inValue = new UpdateALU_VaultRecordRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionHandle = SessionHandle;
            inValue.Vault = Vault;
            UpdateALU_VaultRecordResponse retVal = ((VaultPort)(this)).UpdateALU_VaultRecord(inValue);
            return retVal.MethodResult;
        }
    }
}
