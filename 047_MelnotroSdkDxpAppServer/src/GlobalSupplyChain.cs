using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;

namespace Melnotro.Sdk.DxpAppServer
{

    public struct ContentTypeGuid
    {
        #region const

        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cComponent = "CB3C11C4-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cEmbeddedDesign = "0E95E26E-E60C-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cFpgaDesign = "0DFBF762-E60C-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cOpenBus = "45D1BF85-E20B-487C-A46A-4D105BA3EB0B";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPartChoiceList = "4CA36109-6D59-4C66-8F48-F874769D26CE";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPcbComponent = "CB09A478-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPcbDesign = "CB6F2064-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPcbDocument = "0B644BEE-E60C-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPcbBlank = "0C520D2A-E60C-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPcbAssembly = "0D12F8DC-E60C-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPcb3dModel = "CBBE3E6A-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cSchematicSheet = "CB55DA5A-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cSchematicTemplate = "864DA83E-1A67-4025-B131-2693EB12AAC6";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cSimulationModel = "CB8A2ED6-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cSiModel = "CBA51F0C-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cSymbol = "CB22DA24-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cOutputjob = "DBFEA7B9-79E6-49F3-9107-9C259A6B26DE";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cMorfikPackage = "9D84AC36-08E8-4843-B7B4-6310C7EBF89D";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cMorfikWebResource = "D3B40692-9050-40D3-9ACB-2CE57FC33AA7";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cMorfikXAppDesign = "CB4092B0-430C-42D1-8AE7-6544B8CFF64F";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cMorfikXAppImage = "ED564C8E-9A8C-4858-9444-5227B9710136";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cMorfikXAppSet = "5376AD9C-CB10-4527-8C96-5BE5A4AABA86";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cWebItem = "4E66C702-9C20-4E17-AB2F-52AEE0CA561A";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cDxpAddon = "BB0D7CB8-985E-46F4-A23E-3532D0FC84D6";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cDataClass = "22AFAE5D-12E4-405D-961A-3DA3FF583CE5";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cDeviceClass = "8E7A549E-ADFD-4E7C-A840-22A95816A5CC";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cRichText = "46B561A4-9160-458C-8F45-248EF2B37C65";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPreferences = "777CFFF9-196A-4223-8E9D-5ADC4DAEDD79";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string c3dModel = "5BD1A559-DFAC-47AA-8F8F-3BCD7B78C628";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cComponentTemplate = "D26647D6-2546-4945-852E-CDE06B7E55AD";
        public const string Component = "CB3C11C4-E317-11DF-B822-12313F0024A2";
        public const string EmbeddedDesign = "0E95E26E-E60C-11DF-B822-12313F0024A2";
        public const string FpgaDesign = "0DFBF762-E60C-11DF-B822-12313F0024A2";
        public const string OpenBus = "45D1BF85-E20B-487C-A46A-4D105BA3EB0B";
        public const string PartChoiceList = "4CA36109-6D59-4C66-8F48-F874769D26CE";
        public const string PcbComponent = "CB09A478-E317-11DF-B822-12313F0024A2";
        public const string PcbDesign = "CB6F2064-E317-11DF-B822-12313F0024A2";
        public const string PcbDocument = "0B644BEE-E60C-11DF-B822-12313F0024A2";
        public const string PcbBlank = "0C520D2A-E60C-11DF-B822-12313F0024A2";
        public const string PcbAssembly = "0D12F8DC-E60C-11DF-B822-12313F0024A2";
        public const string Pcb3dModel = "CBBE3E6A-E317-11DF-B822-12313F0024A2";
        public const string SchematicSheet = "CB55DA5A-E317-11DF-B822-12313F0024A2";
        public const string SchematicTemplate = "864DA83E-1A67-4025-B131-2693EB12AAC6";
        public const string SimulationModel = "CB8A2ED6-E317-11DF-B822-12313F0024A2";
        public const string SiModel = "CBA51F0C-E317-11DF-B822-12313F0024A2";
        public const string Symbol = "CB22DA24-E317-11DF-B822-12313F0024A2";
        public const string Outputjob = "DBFEA7B9-79E6-49F3-9107-9C259A6B26DE";
        public const string MorfikPackage = "9D84AC36-08E8-4843-B7B4-6310C7EBF89D";
        public const string MorfikWebResource = "D3B40692-9050-40D3-9ACB-2CE57FC33AA7";
        public const string MorfikXAppDesign = "CB4092B0-430C-42D1-8AE7-6544B8CFF64F";
        public const string MorfikXAppImage = "ED564C8E-9A8C-4858-9444-5227B9710136";
        public const string MorfikXAppSet = "5376AD9C-CB10-4527-8C96-5BE5A4AABA86";
        public const string WebItem = "4E66C702-9C20-4E17-AB2F-52AEE0CA561A";
        public const string DxpAddon = "BB0D7CB8-985E-46F4-A23E-3532D0FC84D6";
        public const string DataClass = "22AFAE5D-12E4-405D-961A-3DA3FF583CE5";
        public const string DeviceClass = "8E7A549E-ADFD-4E7C-A840-22A95816A5CC";
        public const string RichText = "46B561A4-9160-458C-8F45-248EF2B37C65";
        public const string Preferences = "777CFFF9-196A-4223-8E9D-5ADC4DAEDD79";
        public const string Model3D = "5BD1A559-DFAC-47AA-8F8F-3BCD7B78C628";
        public const string ComponentTemplate = "D26647D6-2546-4945-852E-CDE06B7E55AD";
        public const string LayerStack = "CF332978-0B52-4C68-96D3-C08953FA6EEE";
        public const string BomTemplate = "0502BBD3-F70C-4433-9350-5399DA61301F";
        public const string Script = "36B32E15-6A40-4361-A520-530F8F88E4D8";
        public const string ProjectTemplate = "FC1A77C8-015E-41BE-8C61-DDB93FE93299";


        #endregion
    }

    public struct FolderAttributes
    {
        #region const

        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const int cSystemFolder = 1;
        public const int SystemFolder = 1;

        #endregion
    }

    public struct FolderTypeGuid
    {
        #region const

        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cGenericFolder = "28E8A24F-56A4-4384-93B1-BEC0FB2687AD";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cMelnotroDesignerPluginZone = "806AFFB6-E60A-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cComponentLibrary = "89B6B381-D64E-456E-BF2A-E08CBB186A84";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cComponentManagementZone = "CAEF4CC2-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cDesignContentManagementZone = "CAD5ABFA-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cOutputjobsCatalog = "2543D354-6DAF-4B5C-9FB9-4641B18D5AD9";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cDesignTemplatesCatalog = "8967DFCD-4E77-4B76-A5F7-53E2E13AC782";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cMorfikPackageZone = "CAD4933C-E60A-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPartChoiceList = "95E7C9F8-B229-4C31-8E28-17A1541634FC";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPCBComponentLibrary = "CA868FAC-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPCB3dModelLibrary = "D303C308-11E5-4715-99D7-63E35EC6FC7C";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cProductionReleaseZone = "9CE1FFE6-E60A-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cSchematicSheetsCatalog = "14F7EA81-A709-46CE-A26B-750842B63CF0";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cSchematicSymbolLibrary = "CA9FB298-E317-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cSchematicTemplatesCatalog = "53BD8448-E207-438A-9662-5EEB050EBDA9";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cSignalIntegrityModelsLibrary = "7FFB4DB7-A659-417F-9A9A-C891A66ED2E7";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cSimulationModelsLibrary = "6F88FE8D-EA44-4A12-AA14-209931C6EBA9";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cWebContentLibrary = "AE646146-E60A-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cWebApplicationDeploymentZone = "BA0F5FE6-E60A-11DF-B822-12313F0024A2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cMorfikPackageCatalog = "E2EC3E75-CE98-431B-85AF-2E4DC42C44E3";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cMorfikAppCatalog = "7637F382-9BAE-4107-AA95-95B6A8DEB9E5";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cMorfikAppSetCatalog = "61F22501-6F00-4E94-BE7A-936BDD7282F2";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cDataClassCatalog = "2FF40DA4-E308-4479-BA13-F7FC32A2D1A6";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cDataClassZone = "414BADB1-9D87-4BA6-B70B-82EFA567A81F";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cDeviceClassCatalog = "3F62D9CE-2B7D-4DCD-85FA-78D729F6AA57";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cDeviceClassZone = "008B5951-1990-488B-8934-F3CFC89B365C";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cTextDocumentLibrary = "7AE2E591-6AED-418D-9804-B05B05AB15EB";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cPreferencesCatalog = "7617B559-57AF-408F-B3CD-C79971E45EFF";
        [ObsoleteAttribute("Use constant without c prefix", false)]
        public const string cContentCart = "D401A12E-572D-4E10-B9BA-1032379166F1";
        [ObsoleteAttribute("Use Library3D", false)]
        public const string c3dLibrary = "84554CF2-0163-42A3-8BDF-8DEB5A952913";
        public const string GenericFolder = "28E8A24F-56A4-4384-93B1-BEC0FB2687AD";
        public const string MelnotroDesignerPluginZone = "806AFFB6-E60A-11DF-B822-12313F0024A2";
        public const string ComponentLibrary = "89B6B381-D64E-456E-BF2A-E08CBB186A84";
        public const string ComponentManagementZone = "CAEF4CC2-E317-11DF-B822-12313F0024A2";
        public const string DesignContentManagementZone = "CAD5ABFA-E317-11DF-B822-12313F0024A2";
        public const string OutputjobsCatalog = "2543D354-6DAF-4B5C-9FB9-4641B18D5AD9";
        public const string DesignTemplatesCatalog = "8967DFCD-4E77-4B76-A5F7-53E2E13AC782";
        public const string MorfikPackageZone = "CAD4933C-E60A-11DF-B822-12313F0024A2";
        public const string PartChoiceList = "95E7C9F8-B229-4C31-8E28-17A1541634FC";
        public const string PCBComponentLibrary = "CA868FAC-E317-11DF-B822-12313F0024A2";
        public const string PCB3dModelLibrary = "D303C308-11E5-4715-99D7-63E35EC6FC7C";
        public const string PCBBlockLibrary = "96FDF5E0-D463-4C5C-916B-C2EC23EE8BF5";
        public const string ProductionReleaseZone = "9CE1FFE6-E60A-11DF-B822-12313F0024A2";
        public const string SchematicSheetsCatalog = "14F7EA81-A709-46CE-A26B-750842B63CF0";
        public const string SchematicSymbolLibrary = "CA9FB298-E317-11DF-B822-12313F0024A2";
        public const string SchematicTemplatesCatalog = "53BD8448-E207-438A-9662-5EEB050EBDA9";
        public const string SignalIntegrityModelsLibrary = "7FFB4DB7-A659-417F-9A9A-C891A66ED2E7";
        public const string SimulationModelsLibrary = "6F88FE8D-EA44-4A12-AA14-209931C6EBA9";
        public const string WebContentLibrary = "AE646146-E60A-11DF-B822-12313F0024A2";
        public const string WebApplicationDeploymentZone = "BA0F5FE6-E60A-11DF-B822-12313F0024A2";
        public const string MorfikPackageCatalog = "E2EC3E75-CE98-431B-85AF-2E4DC42C44E3";
        public const string MorfikAppCatalog = "7637F382-9BAE-4107-AA95-95B6A8DEB9E5";
        public const string MorfikAppSetCatalog = "61F22501-6F00-4E94-BE7A-936BDD7282F2";
        public const string DataClassCatalog = "2FF40DA4-E308-4479-BA13-F7FC32A2D1A6";
        public const string DataClassZone = "414BADB1-9D87-4BA6-B70B-82EFA567A81F";
        public const string DeviceClassCatalog = "3F62D9CE-2B7D-4DCD-85FA-78D729F6AA57";
        public const string DeviceClassZone = "008B5951-1990-488B-8934-F3CFC89B365C";
        public const string TextDocumentLibrary = "7AE2E591-6AED-418D-9804-B05B05AB15EB";
        public const string PreferencesCatalog = "7617B559-57AF-408F-B3CD-C79971E45EFF";
        public const string ContentCart = "D401A12E-572D-4E10-B9BA-1032379166F1";
        public const string Library3D = "84554CF2-0163-42A3-8BDF-8DEB5A952913";
        public const string ScriptCatalog = "6882944C-14E2-4567-9632-CA496E0F46C6";


        #endregion
    }

    public interface IAcquisitionFilter
    {
        string Guid { get; }
        string Name { get; }
        string Description { get; }
        bool IsSystem { get; }
    }

    public interface IAcquisitionFilterData : IAcquisitionFilter
    {
        void Process(IFilterExecutionParameters configuration, string dataFolder);
        List<string> SupportedContentTypes { get; }
    }

    public interface IAcquisitionFilterMeta : IAcquisitionFilter
    {
        void ProcessItem(IFilterExecutionParameters configuration, VaultObject obj);
    }

    public interface IFilterExecutionParameters
    {
        Dictionary<string, string> Dictionary { get; }
        IVault SourceVault { get; set; }
        IVault TargetVault { get; set; }
        VaultItemRevision Revision { get; set; }
        ConcurrentBag<string> ErrorList { get; }

        AcquisitionFilterSettings FilterSettings { get; }
    }

    public interface ISpaceProvider
    {
        SpaceInfo GetSpaceInfoByRequest();
    }

    public interface IVault
    {
        string SessionID { get; set; }
        string Guid { get; }
        Uri ServiceURL { get; }
        string PartCatalogUrl { get; }
        VaultInfo VaultInfo { get; }

        void Login(string username, string password);
        void Login(String sessionID);

        void AddFolders(VaultFolderList folderList);
        void AddFolder(VaultFolder folder);
        void DeleteFolders(List<string> guids);
        void DeleteFolderByGuid(string guid);
        VaultFolderParameterList GetFolderParameters(string filter = "", VaultRequestOptions options = null);
        VaultFolderList GetFolders(string filter = "", VaultRequestOptions options = null);
        VaultFolder GetFolderByGuid(string guid, VaultRequestOptions options = null);
        VaultFolderTypeList GetFolderTypes(string filter = "");
        VaultFolderType GetFolderTypeByGuid(string guid);
        void MoveFolders(VaultMoveFolderList moveFolderList);
        void MoveFolder(VaultMoveFolder moveFolder);
        void UpdateFolders(VaultFolderList folderList);
        void UpdateFolder(VaultFolder folder);

        void AddItems(VaultItemList itemList);
        void AddItem(VaultItem item);
        void DeleteItems(List<string> guids);
        void DeleteItemByGuid(string guid);
        int GetItemCount(string filter = "");
        VaultItemList GetItems(string filter = "", VaultRequestOptions options = null);
        VaultItem GetItemByGuid(string guid, VaultRequestOptions options = null);
        VaultItemInfoList GetItemsInfo(string filter, VaultRequestOptions options = null);
        void MoveItems(VaultMoveItemList moveItemList);
        void MoveItem(VaultMoveItem moveItem);
        void UpdateItems(VaultItemList itemList);
        void UpdateItem(VaultItem item);

        void AddItemRevisions(VaultItemRevisionList itemRevisionList);
        void AddItemRevision(VaultItemRevision itemRevision);
        void DeleteItemRevisions(List<string> guids);
        void DeleteItemRevisionByGuid(string guid);
        int GetItemRevisionCount(string filter = "");
        List<string> GetItemRevisionDownloadUrls(List<string> revisionGuids);
        string GetItemRevisionDownloadUrl(string itemRevisionGuid);
        VaultItemRevisionParameterList GetItemRevisionParameters(string filter = "", VaultRequestOptions options = null);
        VaultItemRevisionList GetItemRevisions(string filter = "", VaultRequestOptions options = null);
        VaultItemRevision GetItemRevisionByGuid(string guid, VaultRequestOptions options = null);
        void UpdateItemRevisions(VaultItemRevisionList itemRevisionList);
        void UpdateItemRevision(VaultItemRevision itemRevision);

        void AddItemLinks(VaultItemLinkList itemLinks);
        void DeleteItemLinks(List<string> guids);
        VaultItemLinkParameterList GetItemLinkParameters(string filter, VaultRequestOptions options = null);
        VaultItemLinkList GetItemLinks(string filter, VaultRequestOptions options = null);
        void UpdateItemLinks(VaultItemLinkList itemLinks);

        VaultItemRevisionLinkParameterList GetItemRevisionLinkParameters(string filter, VaultRequestOptions options = null);
        VaultItemRevisionLinkList GetItemRevisionLinks(string filter, VaultRequestOptions options = null);
        int GetItemRevisionLinksCount(string filter);
        void AddItemRevisionLinks(VaultItemRevisionLinkList itemRevisionLinks);

        void AddRevisionNamingSchemes(VaultRevisionNamingSchemeList namingSchemes);
        void AddRevisionNamingScheme(VaultRevisionNamingScheme namingScheme);
        void DeleteRevisionNamingSchemes(List<string> guids);
        void DeleteRevisionNamingSchemeByGuid(string guid);
        VaultRevisionNamingSchemeList GetRevisionNamingSchemes(string filter = "", VaultRequestOptions options = null);
        VaultRevisionNamingScheme GetRevisionNamingSchemeByGuid(string guid, VaultRequestOptions options = null);
        void UpdateRevisionNamingSchemes(VaultRevisionNamingSchemeList namingSchemes);
        void UpdateRevisionNamingScheme(VaultRevisionNamingScheme namingScheme);

        VaultRevisionNameLevelList GetRevisionNameLevels(string filter = "", VaultRequestOptions options = null);

        void AddLifeCycleDefinitions(VaultLifeCycleDefinitionList lifeCycleDefinitionList);
        void AddLifeCycleDefinition(VaultLifeCycleDefinition lifeCycleDefinition);
        void UpdateLifeCycleDefinitions(VaultLifeCycleDefinitionList lifeCycleDefinitionList);
        void UpdateLifeCycleDefinition(VaultLifeCycleDefinition lifeCycleDefinition);
        void DeleteLifeCycleDefinitions(List<string> guids);
        void DeleteLifeCycleDefinitionByGuid(string guid);
        VaultLifeCycleDefinitionList GetLifeCycleDefinitions(string filter, VaultRequestOptions options = null);
        VaultLifeCycleDefinition GetLifeCycleDefinitionByGuid(string guid, VaultRequestOptions options = null);
        VaultLifeCycleStageList GetLifeCycleStages(string filter, VaultRequestOptions options = null);
        VaultLifeCycleStateList GetLifeCycleStates(string filter, VaultRequestOptions options = null);
        VaultLifeCycleStateTransitionList GetLifeCycleStateTransitions(string filter, VaultRequestOptions options = null);

        VaultLifeCycleStateChangeList GetLifeCycleStateChanges(string filter, VaultRequestOptions options = null);
        void AddLifeCycleStateChanges(VaultLifeCycleStateChangeList lifeCycleStateChangeList);
        void AddLifeCycleStateChange(VaultLifeCycleStateChange lifeCycleStateChange);
        void AddContentTypes(VaultContentTypeList contentTypes);
        void DeleteContentTypes(List<string> guids);
        void UpdateContentTypes(VaultContentTypeList contentTypes);
        VaultContentTypeList GetContentTypes(string filter = null, VaultRequestOptions options = null);
        VaultServiceProxy._ALU_AcquisitionPointerList GetAcqusitionPointers(string filter);
        VaultServiceProxy.ALU_AcquisitionPointer GetAcqusitionPointerByGuid(string pointerGuid);

        ScriptExecuteResult ExecuteScript(VaultScript script);

        string NewGuid();
    }

    public struct LifeCycleManagement
    {
        public const string Simple = "Simple";
        public const string Structured = "Structured";
    }

    internal struct ScriptCommandCode
    {
        public const string cAddFolders = "AddALU_Folders";
        public const string cAddItems = "AddALU_Items";
        public const string cAddItemLinks = "AddALU_ItemLinks";
        public const string cAddRevisionNamingSchemes = "AddALU_RevisionNamingSchemes";
        public const string cAddLifeCycleDefinitions = "AddALU_LifeCycleDefinitions";
        public const string cAddItemRevisions = "AddALU_ItemRevisions";
        public const string cAddAcquisitionPointers = "AddALU_AcquisitionPointers";
        public const string cReleaseItemRevisions = "ReleaseALU_ItemRevisions";
        public const string cUpdateFolders = "UpdateALU_Folders";
        public const string cUpdateItems = "UpdateALU_Items";
        public const string cUpdateItemRevisions = "UpdateALU_ItemRevisions";
        public const string cUpdateRevisionNamingSchemes = "UpdateALU_RevisionNamingSchemes";
        public const string cUpdateLifeCycleDefinitions = "UpdateALU_LifeCycleDefinitions";
        public const string cDeleteFolders = "DeleteALU_Folders";
        public const string cDeleteItems = "DeleteALU_Items";
        public const string cDeleteItemRevisions = "DeleteALU_ItemRevisions";
        public const string cDeleteRevisionNamingSchemes = "DeleteALU_RevisionNamingSchemes";
        public const string cDeleteLifeCycleDefinitions = "DeleteALU_LifeCycleDefinitions";

        public const string AddFolders = "AddALU_Folders";
        public const string AddItems = "AddALU_Items";
        public const string AddItemLinks = "AddALU_ItemLinks";
        public const string AddRevisionNamingSchemes = "AddALU_RevisionNamingSchemes";
        public const string AddLifeCycleDefinitions = "AddALU_LifeCycleDefinitions";
        public const string AddItemRevisions = "AddALU_ItemRevisions";
        public const string AddAcquisitionPointers = "AddALU_AcquisitionPointers";
        public const string ReleaseItemRevisions = "ReleaseALU_ItemRevisions";
        public const string UpdateFolders = "UpdateALU_Folders";
        public const string UpdateItems = "UpdateALU_Items";
        public const string UpdateItemRevisions = "UpdateALU_ItemRevisions";
        public const string UpdateRevisionNamingSchemes = "UpdateALU_RevisionNamingSchemes";
        public const string UpdateLifeCycleDefinitions = "UpdateALU_LifeCycleDefinitions";
        public const string DeleteFolders = "DeleteALU_Folders";
        public const string DeleteItems = "DeleteALU_Items";
        public const string DeleteItemRevisions = "DeleteALU_ItemRevisions";
        public const string DeleteRevisionNamingSchemes = "DeleteALU_RevisionNamingSchemes";
        public const string DeleteLifeCycleDefinitions = "DeleteALU_LifeCycleDefinitions";
    }

    public enum VaultRequestOption
    {
        [Description("ExcludeUsers=True")]
        ExcludeUsers,

        [Description("IncludeItemRevisions=True")]
        IncludeItemRevisions,

        [Description("IncludeAllItemRevisions=True")]
        IncludeAllItemRevisions,

        [Description("IncludeLifeCycleStateChanges=True")]
        IncludeLifeCycleStateChanges,

        [Description("IncludeItemRevisionParameters=True")]
        IncludeRevisionParameters,

        [Description("IncludeDataFiles=True")]
        IncludeDataFiles,

        [Description("IncludeRevisionNameLevels=True")]
        IncludeRevisionNameLevels,

        [Description("IncludeLifeCycleStages=True")]
        IncludeLifeCycleStages,

        [Description("IncludeLifeCycleStates=True")]
        IncludeLifeCycleStates,

        [Description("IncludeFolderParameters=True")]
        IncludeFolderParameters,

        [Description("IncludeAllChildObjects=True")]
        IncludeAllChildObjects,

        [Description("ExcludeLifeCycleStateChanges=True")]
        ExcludeLifeCycleStateChanges,
        [Description("ExcludeACLEntries=True")]

        ExcludeACLEntries,

        [Description("IncludeItemRevisionParameters=true")]
        IncludeItemRevisionParameters,

        [Description("Recursive=True")]
        Recursive,
        [Description("IncludeSystemFolders=true")]
        IncludeSystemFolders,
        // Further options the SDK's callers ask for; Default asks for nothing.
        [Description("")]
        Default,
        [Description("IncludeItemRevisions=True")]
        voIncludeRevisions,
        [Description("IncludeCustomAttributes=True")]
        voIncludeCustomAttributes,
        [Description("ReadUDFLimited=True")]
        ReadUDFLimited,
        [Description("ReadBaseLimited=True")]
        ReadBaseLimited,
        [Description("ReturnOnlyFirstResult=True")]
        ReturnOnlyFirstResult,
        [Description("MultipleTargetIIDSupport=True")]
        MultipleTargetIIDSupport,
        [Description("IncludeAllFolderTypeParameters=True")]
        IncludeAllFolderTypeParameters,
        [Description("IncludeAllRelations=True")]
        IncludeAllRelations,
        [Description("IncludeAllConstraints=True")]
        IncludeAllConstraints,
        [Description("IncludeAllRevisionParameterValues=True")]
        IncludeAllRevisionParameterValues,
        [Description("IncludeAllContextRuleLinks=True")]
        IncludeAllContextRuleLinks
    }

    public enum VaultLevelSequence { NumericZero, NumericOne, AlphaUpper, AlphaLower, ASME_Y14_35M }

    public enum ParameterType
    {
        Text, Voltage, Current, Resistance, Conductance, Capacitance, Charge, Inductance, Power, Impedance, Frequency, Temperature, Decibels, Percent, Length, Mass, Time
    }
}

namespace Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum ASR_ACLUserScopeMode
    {
        /// <remarks/>
        aclUser,
        /// <remarks/>
        aclAll,
        /// <remarks/>
        aclOrganization,
        /// <remarks/>
        aclGroup,
    }
}
namespace Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum ASR_TargetPlatform
    {
        /// <remarks/>
        p32bit,
        /// <remarks/>
        p64bit,
        /// <remarks/>
        pAnyCPU,
    }
}
