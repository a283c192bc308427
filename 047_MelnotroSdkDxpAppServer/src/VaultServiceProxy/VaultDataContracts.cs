
namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ShareableObject", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_ShareableObject : ALU_Object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SharingControl { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessRights { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_Result", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_Result : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Message { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_GetResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_GetResult : ALU_Result {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OutputCursor { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MoreDataAvailable { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_EditResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_EditResult : ALU_Result {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_EditResultList", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_EditResultList : ALU_Result {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public _ALU_EditResultList Results { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_URLResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_URLResult : ALU_Result {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string URL { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_URLResultList", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_URLResultList : ALU_Result {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public _ALU_URLResultList Results { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_CatalogServiceResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_CatalogServiceResult : ALU_Result {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CatalogServiceURL { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_IdentityServiceResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_IdentityServiceResult : ALU_Result {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string IdentityServiceURL { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_LicensesResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_LicensesResult : ALU_Result {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ParametersMetadataResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_ParametersMetadataResult : ALU_Result {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_SuggestResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_SuggestResult : ALU_Result {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_RawSearchResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_RawSearchResult : ALU_Result {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_RawSearchParametersResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_RawSearchParametersResult : ALU_Result {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_RawSearchBaseParams", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_RawSearchBaseParams : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_RawSearchParams", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_RawSearchParams : ALU_RawSearchBaseParams {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_SearchResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_SearchResult : ALU_Result {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public _ALU_SearchItemList SearchItems { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_SearchItem", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_SearchItem : ALU_Object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ObjectClass { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public _StringList Parameters { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_SearchScope", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_SearchScope : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Folders { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Items { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ItemRevisions { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GroupAware { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeUserNames { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeparateResults { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxOccurrences { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ALU_SearchOptions SearchOptions { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_SearchOptions", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_SearchOptions : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CatOnly { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NoFacetRecalc { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageIndex { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_SearchConditionWildcardQuery", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_SearchConditionWildcardQuery : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_SearchConditionStrictQuery", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_SearchConditionStrictQuery : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_SearchConditionBooleanQuery", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_SearchConditionBooleanQuery : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_SearchConditionRangeQuery", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_SearchConditionRangeQuery : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ItemRevision", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_ItemRevision : ALU_ShareableObject {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RevisionId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AncestorItemRevisionGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Comment { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LifeCycleStateGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ItemGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ReleaseDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ItemHRID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ItemDescription { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ContentTypeGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FolderGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisible { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsApplicable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public _StringList RevisionIdLevels { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public _StringList RevisionIdSeparators { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public _ALU_ItemRevisionParameterList RevisionParameters { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public _ALU_LifeCycleStateChangeList StateChanges { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsShared { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SourceVaultGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SourceGUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_Folder", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_Folder : ALU_ShareableObject {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentFolderGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FolderTypeGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Attributes { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public _ALU_FolderParameterList FolderParameters { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_MoveFolder", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_MoveFolder : ALU_Object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentFolderGUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ContentType", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_ContentType : ALU_ShareableObject {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Description { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ContentTypeLink", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_ContentTypeLink : ALU_Object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ContentTypeGUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_Component", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_Component : ALU_Object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_DataFile", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_DataFile : ALU_Object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_AcquisitionPointer", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_AcquisitionPointer : ALU_Object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_AsyncScriptTask", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_AsyncScriptTask : ALU_Object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TAsyncTaskStatus Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ScriptResult { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TAsyncTaskStatus", Namespace="http://tempuri.org/")]
    public enum TAsyncTaskStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TAsyncTaskStatus_Scheduled = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TAsyncTaskStatus_Finished = 1,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_LifeCycleStateChange", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_LifeCycleStateChange : ALU_Object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ItemRevisionGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LifeCycleStateTransitionGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LifeCycleStateAfterGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Note { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_OperationParameter", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_OperationParameter : ALU_Object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OperationGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParameterValue { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_RevisionNameLevel", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_RevisionNameLevel : ALU_Object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LevelIndex { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LevelSequence { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LevelSeparator { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumWidth { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RevisionNamingSchemeGUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_IndexUpdateObject", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_IndexUpdateObject : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ObjectGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TIndexUpdateObjectType ObjectType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TIndexUpdateAction Action { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIndexUpdateObjectType", Namespace="http://tempuri.org/")]
    public enum TIndexUpdateObjectType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        iuoFolder = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        iuoItem = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        iuoItemRevision = 2,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TISUserAccount", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class TISUserAccount : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SessionID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TISResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class TISResult : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Message { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TISACLEntriesResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class TISACLEntriesResult : TISResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TACLEntries ACLEntries { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TACLEntries", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class TACLEntries : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public _TACLEntryList Entries { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TACLEntry", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class TACLEntry : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ObjectID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TACLUserScopeMode UserScopeMode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UserScope { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AllowPermissions { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DisplayName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Organization { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Allowed { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_StringList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _StringList : System.Collections.Generic.List<string> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_TACLEntryList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _TACLEntryList : System.Collections.Generic.List<TACLEntry> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_EditResultList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_EditResultList : System.Collections.Generic.List<ALU_EditResult> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_URLResultList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_URLResultList : System.Collections.Generic.List<ALU_URLResult> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_SearchItemList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_SearchItemList : System.Collections.Generic.List<ALU_SearchItem> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_AcquisitionPointerList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_AcquisitionPointerList : System.Collections.Generic.List<ALU_AcquisitionPointer> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ComponentList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ComponentList : System.Collections.Generic.List<ALU_Component> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ContentTypeLinkList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ContentTypeLinkList : System.Collections.Generic.List<ALU_ContentTypeLink> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ContentTypeList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ContentTypeList : System.Collections.Generic.List<ALU_ContentType> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_FolderList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_FolderList : System.Collections.Generic.List<ALU_Folder> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_FolderParameterList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_FolderParameterList : System.Collections.Generic.List<ALU_FolderParameter> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_FolderTypeList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_FolderTypeList : System.Collections.Generic.List<ALU_FolderType> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_IndexUpdateObjectList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_IndexUpdateObjectList : System.Collections.Generic.List<ALU_IndexUpdateObject> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ItemInfoList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ItemInfoList : System.Collections.Generic.List<ALU_ItemInfo> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ItemLinkList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ItemLinkList : System.Collections.Generic.List<ALU_ItemLink> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ItemList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ItemList : System.Collections.Generic.List<ALU_Item> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ItemRevisionLinkList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ItemRevisionLinkList : System.Collections.Generic.List<ALU_ItemRevisionLink> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ItemRevisionLinkParameterList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ItemRevisionLinkParameterList : System.Collections.Generic.List<ALU_ItemRevisionLinkParameter> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ItemRevisionLinkTypeList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ItemRevisionLinkTypeList : System.Collections.Generic.List<ALU_ItemRevisionLinkType> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ItemRevisionParameterList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ItemRevisionParameterList : System.Collections.Generic.List<ALU_ItemRevisionParameter> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_ItemTagList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_ItemTagList : System.Collections.Generic.List<ALU_ItemTag> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_LanguageList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_LanguageList : System.Collections.Generic.List<ALU_Language> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_LifeCycleDefinitionList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_LifeCycleDefinitionList : System.Collections.Generic.List<ALU_LifeCycleDefinition> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_LifeCycleStateChangeList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_LifeCycleStateChangeList : System.Collections.Generic.List<ALU_LifeCycleStateChange> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_LifeCycleStateList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_LifeCycleStateList : System.Collections.Generic.List<ALU_LifeCycleState> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_MoveFolderList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_MoveFolderList : System.Collections.Generic.List<ALU_MoveFolder> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_MoveItemList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_MoveItemList : System.Collections.Generic.List<ALU_MoveItem> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_OperationList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_OperationList : System.Collections.Generic.List<ALU_Operation> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_OperationParameterList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_OperationParameterList : System.Collections.Generic.List<ALU_OperationParameter> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_RevisionNameLevelList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_RevisionNameLevelList : System.Collections.Generic.List<ALU_RevisionNameLevel> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_RevisionNamingSchemeList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_RevisionNamingSchemeList : System.Collections.Generic.List<ALU_RevisionNamingScheme> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_TagFamilyList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_TagFamilyList : System.Collections.Generic.List<ALU_TagFamily> {
    }
}
