
namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy {
    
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_NestedResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_NestedResult : ALU_Result {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CAT_Supplier", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class CAT_Supplier : CAT_Record {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CAT_SupplierOptions", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class CAT_SupplierOptions : CAT_Record {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SupplierGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FileName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Data { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Interval { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CAT_PricingDetail", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class CAT_PricingDetail : CAT_Record {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MItem_GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MItem_Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MItem_SKU { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MItem_Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MItemCategory_GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MItemCategory_Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MOrganization_GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MOrganization_Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItem_GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItem_SKU { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItem_Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItem_URL { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SItem_PricingLastCheckedAt { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItemCategory_GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItemCategory_Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItemCategory_Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SOrganization_GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SOrganization_Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItemHistory_GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SItemHistory_CreatedAt { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SItemHistory_LastModifiedAt { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SItemHistory_AvailableQuantity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItemHistory_Currency { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItemPricing_GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SItemPricing_BreakQuantity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SItemPricing_Price { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItemSupplierName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SItemSupplierGUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSupplierSourceClass", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class TSupplierSourceClass : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_EditResultList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_EditResultList : System.Collections.Generic.List<ALU_EditResult> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_TSupplierSourceClassList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _TSupplierSourceClassList : System.Collections.Generic.List<TSupplierSourceClass> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_BatchedItemList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_BatchedItemList : System.Collections.Generic.List<CAT_BatchedItem> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_BatchedSItemList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_BatchedSItemList : System.Collections.Generic.List<CAT_BatchedSItem> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_MItemDetailList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_MItemDetailList : System.Collections.Generic.List<CAT_MItemDetail> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_MItemList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_MItemList : System.Collections.Generic.List<CAT_MItem> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_MOrganizationList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_MOrganizationList : System.Collections.Generic.List<CAT_MOrganization> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_MOrganizationSynonymList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_MOrganizationSynonymList : System.Collections.Generic.List<CAT_MOrganizationSynonym> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_PricingDetailList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_PricingDetailList : System.Collections.Generic.List<CAT_PricingDetail> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_SItemCategoryList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_SItemCategoryList : System.Collections.Generic.List<CAT_SItemCategory> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_SItemDetailList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_SItemDetailList : System.Collections.Generic.List<CAT_SItemDetail> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_SItemHistoryList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_SItemHistoryList : System.Collections.Generic.List<CAT_SItemHistory> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_SItemList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_SItemList : System.Collections.Generic.List<CAT_SItem> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_SItemPricingList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_SItemPricingList : System.Collections.Generic.List<CAT_SItemPricing> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_SOrganizationList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_SOrganizationList : System.Collections.Generic.List<CAT_SOrganization> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_SupplierList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_SupplierList : System.Collections.Generic.List<CAT_Supplier> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_SupplierOptionsList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _CAT_SupplierOptionsList : System.Collections.Generic.List<CAT_SupplierOptions> {
    }
}
