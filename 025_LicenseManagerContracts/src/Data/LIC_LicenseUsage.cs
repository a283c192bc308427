/*
 * Declares the data contracts the license manager exchanges: usage entries with a base description
 * and four language variants, permission sets with their item mappings, products and product
 * types, user profiles, add/update results, and board and ownership-certificate records. Each type
 * is a property bag over private backing fields, and no accessor validates, trims or derives
 * anything, so values pass unchanged between callers and the serializer. Every DataMember
 * attribute here sets IsRequired and EmitDefaultValue to true. LIC_PermissionSet nests a list of
 * LIC_PermissionSetMap, and Result_AddUpdateList nests Result_AddUpdate entries, so a change to an
 * inner type also changes the shape of its outer message.
 */
using System;
using System.Runtime.Serialization;
using System.Linq.Expressions;
 

namespace LicenseManager.Contracts.Data
{
   /// <summary>
   /// IsReference false means the serializer writes each object in full wherever it appears rather
   /// than emitting shared ids, so one instance referenced twice in a graph arrives as two separate
   /// copies.
   /// </summary>
   [DataContract(IsReference = false)]
    public sealed class LIC_LicenseUsage : PRT_DBObject 
    {


        /// <summary>
        /// Backing fields for the six text members; the constructor sets every one to an empty
        /// string, so a newly built instance holds no nulls.
        /// </summary>
        string _UsageName;
        string _Description;
        string _Description_French;
        string _Description_German;
        string _Description_SimplifiedChinese;
        string _Description_Japanese;
       

        
        /// <summary>
        /// DataContractSerializer writes base-type members first and then this type's members in
        /// ascending Order, so the Order values fix the element sequence on the wire; gaps are
        /// allowed, but changing a number reorders the elements other parties read.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="UsageName", Order = 7 )] 
        public string UsageName {
            get { 
                return _UsageName;
            }
            set { 
                    _UsageName = value; 
            }
        }
        /// <summary>
        /// The Name argument, not the property name, is the element name on the wire, so renaming
        /// the property keeps the message format while editing Name changes it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Description", Order = 8 )] 
        public string Description {
            get { 
                return _Description;
            }
            set { 
                    _Description = value; 
            }
        }
        /// <summary>
        /// The four language variants are independent strings; nothing here falls back to
        /// Description when a variant is empty.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Description_French", Order = 9 )] 
        public string Description_French {
            get { 
                return _Description_French;
            }
            set { 
                    _Description_French = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Description_German", Order = 10 )] 
        public string Description_German {
            get { 
                return _Description_German;
            }
            set { 
                    _Description_German = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Description_SimplifiedChinese", Order = 11 )] 
        public string Description_SimplifiedChinese {
            get { 
                return _Description_SimplifiedChinese;
            }
            set { 
                    _Description_SimplifiedChinese = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Description_Japanese", Order = 12 )] 
        public string Description_Japanese {
            get { 
                return _Description_Japanese;
            }
            set { 
                    _Description_Japanese = value; 
            }
        }
        /// <summary>
        /// Empty strings make a new object serialize empty elements rather than nil ones.
        /// DataContractSerializer does not run this constructor when it reads a message, so a
        /// deserialized object gets its values only from the stream.
        /// </summary>
        public LIC_LicenseUsage () : base()
        {
            this.UsageName = "";
            this.Description = "";
            this.Description_French = "";
            this.Description_German = "";
            this.Description_SimplifiedChinese = "";
            this.Description_Japanese = "";
         
        }
  

      

      
    }
    /// <summary>
    /// Pairs a permission set GUID with one permission item GUID and that item's name;
    /// LIC_PermissionSet holds a list of these in its PermissionMap.
    /// </summary>
    public sealed class LIC_PermissionSetMap : PRT_DBObject 
    {


        string _PermissionSetGUID;
        string _PermissionItemGUID;
        string _PermissionName;
       

        
        /// <summary>
        /// The GUIDs are held as strings, so no format check is made when they are set.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="PermissionSetGUID", Order = 7 )] 
        public string PermissionSetGUID {
            get { 
                return _PermissionSetGUID;
            }
            set { 
                    _PermissionSetGUID = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="PermissionItemGUID", Order = 8 )] 
        public string PermissionItemGUID {
            get { 
                return _PermissionItemGUID;
            }
            set { 
                    _PermissionItemGUID = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="PermissionName", Order = 9 )] 
        public string PermissionName {
            get { 
                return _PermissionName;
            }
            set { 
                    _PermissionName = value; 
            }
        }
        /// <summary>
        /// Unlike LIC_LicenseUsage, this constructor sets nothing, so all three strings start as
        /// null.
        /// </summary>
        public LIC_PermissionSetMap () : base()
        {
           
         
        }
  

      

      
    }
    /// <summary>
    /// Groups permission items under a set name and scopes the set by family, product line,
    /// publisher and design capability ids.
    /// </summary>
    [DataContract(IsReference = false)]
    public sealed class LIC_PermissionSet : PRT_DBObject 
    {


        /// <summary>
        /// All six fields are left at their defaults by the constructor, so every string and the
        /// list start as null.
        /// </summary>
        string _SetName;
        string _FamilyId;
        string _ProductLineId;
        string _PublisherId;
        string _DesignCapabilityId;
        CynovioList<LIC_PermissionSetMap> _PermissionMap;
       

        
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="SetName", Order = 7 )] 
        public string SetName {
            get { 
                return _SetName;
            }
            set { 
                    _SetName = value; 
            }
        }
        /// <summary>
        /// The property is named FamilyId but travels as FamilyGUID; the same Id-to-GUID renaming
        /// applies to ProductLineId, PublisherId and DesignCapabilityId below, so other parties
        /// match on the GUID names.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="FamilyGUID", Order = 8 )] 
        public string FamilyId {
            get { 
                return _FamilyId;
            }
            set { 
                    _FamilyId = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="ProductLineGUID", Order = 9 )] 
        public string ProductLineId {
            get { 
                return _ProductLineId;
            }
            set { 
                    _ProductLineId = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="PublisherGUID", Order = 10 )] 
        public string PublisherId {
            get { 
                return _PublisherId;
            }
            set { 
                    _PublisherId = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="DesignCapabilityGUID", Order = 11 )] 
        public string DesignCapabilityId {
            get { 
                return _DesignCapabilityId;
            }
            set { 
                    _DesignCapabilityId = value; 
            }
        }
        /// <summary>
        /// The constructor does not create this list, so a new set's PermissionMap is null until a
        /// caller assigns one, and with EmitDefaultValue true that null is written out as a nil
        /// element.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="PermissionMap", Order = 12 )] 
        public CynovioList<LIC_PermissionSetMap> PermissionMap {
            get { 
                return _PermissionMap;
            }
            set { 
                    _PermissionMap = value; 
            }
        }
        /// <summary>
        /// Nothing is initialized here; callers must assign the string members and PermissionMap
        /// themselves.
        /// </summary>
        public LIC_PermissionSet () : base()
        {
           
         
        }
  

      

      
    }
    /// <summary>
    /// Describes a product with its name, code, publisher, product type and a NewProductId, plus an
    /// active flag.
    /// </summary>
    [DataContract(IsReference = false)]
    public sealed class LIC_Product : PRT_DBObject 
    {


        bool _IsActive;
        string _ProductName;
        string _ProductCode;
        string _PublisherId;
        string _ProductTypeId;
        string _NewProductId;
       

        
        /// <summary>
        /// The property is IsActive but the wire name is Active, matching the member name used by
        /// LIC_ProductType.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Active", Order = 7 )] 
        public bool IsActive {
            get { 
                return _IsActive;
            }
            set { 
                    _IsActive = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="ProductName", Order = 8 )] 
        public string ProductName {
            get { 
                return _ProductName;
            }
            set { 
                    _ProductName = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="ProductCode", Order = 9 )] 
        public string ProductCode {
            get { 
                return _ProductCode;
            }
            set { 
                    _ProductCode = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="PublisherGUID", Order = 10 )] 
        public string PublisherId {
            get { 
                return _PublisherId;
            }
            set { 
                    _PublisherId = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="ProductTypeGUID", Order = 11 )] 
        public string ProductTypeId {
            get { 
                return _ProductTypeId;
            }
            set { 
                    _ProductTypeId = value; 
            }
        }
        /// <summary>
        /// NewProductId travels as NewProductGUID; like the other ids it is a plain string set to
        /// empty by the constructor.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="NewProductGUID", Order = 12 )] 
        public string NewProductId {
            get { 
                return _NewProductId;
            }
            set { 
                    _NewProductId = value; 
            }
        }
        /// <summary>
        /// A new product starts active with every string empty; because the constructor is skipped
        /// on deserialization, a product read from a message takes its Active value from the
        /// stream.
        /// </summary>
        public LIC_Product () : base()
        {
            this.ProductName = "";
            this.ProductCode = "";
            this.PublisherId = "";
            this.IsActive = true;
            this.ProductTypeId = "";
            this.NewProductId = "";
         
        }
  

      

      
    }
    /// <summary>
    /// Holds a product type's name and active flag; LIC_Product refers to a type through its
    /// ProductTypeId string.
    /// </summary>
    [DataContract(IsReference = false)]
    public sealed class LIC_ProductType : PRT_DBObject 
    {


        string _Name;
        bool _Active;
       

        
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Name", Order = 7 )] 
        public string Name {
            get { 
                return _Name;
            }
            set { 
                    _Name = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Active", Order = 8 )] 
        public bool Active {
            get { 
                return _Active;
            }
            set { 
                    _Active = value; 
            }
        }
        public LIC_ProductType () : base()
        {
            // Product types start active and with an empty name, matching the LIC_Product
            // defaults.
            this.Active = true;
            this.Name = "";
         
        }
  

      

      
    }
    /// <summary>
    /// Holds a user GUID and whether that profile is enabled.
    /// </summary>
    [DataContract(IsReference = false)]
    public sealed class LIC_Profile : PRT_DBObject 
    {


        string _UserGuid;
        bool _ProfileEnabled;
       

        
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="UserGUID", Order = 7 )] 
        public string UserGuid {
            get { 
                return _UserGuid;
            }
            set { 
                    _UserGuid = value; 
            }
        }
        /// <summary>
        /// The constructor sets nothing, so a new profile starts with ProfileEnabled false and
        /// UserGuid null; EmitDefaultValue true still writes both values.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="ProfileEnabled", Order = 8 )] 
        public bool ProfileEnabled {
            get { 
                return _ProfileEnabled;
            }
            set { 
                    _ProfileEnabled = value; 
            }
        }
        public LIC_Profile () : base()
        {
           
         
        }
  

      

      
    }
    /// <summary>
    /// Not sealed, unlike the record types above, and derived from PRT_Result, so its member order
    /// starts at 2 and its Id element follows the base type's members.
    /// </summary>
    [DataContract(IsReference = false)]
    public class Result_AddUpdate : PRT_Result 
    {

        string _Id;

               
        /// <summary>
        /// Returns the GUID of the record that was added or updated, sent under the element name
        /// GUID rather than Id.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="GUID", Order = 2 )] 
        public string Id {
            get { 
                return _Id;
            }
            set { 
                    _Id = value; 
            }
        }
    
    }
    /// <summary>
    /// Collects one Result_AddUpdate per record when several records are added or updated in one
    /// call.
    /// </summary>
    [DataContract(IsReference = false)]
    public class Result_AddUpdateList : PRT_Result 
    {

        CynovioList<Result_AddUpdate> _Records;

               
        /// <summary>
        /// The Records element holds the nested Result_AddUpdate entries, each carrying its own
        /// PRT_Result members and GUID.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Records", Order = 2 )] 
        public CynovioList<Result_AddUpdate> Records {
            get { 
                return _Records;
            }
            // Callers cannot replace the list and can only change its contents;
            // DataContractSerializer can still assign through a private setter, which is how a
            // received list reaches this property.
            private set { 
                    _Records = value; 
            }
        }
        public Result_AddUpdateList () : base()
        {
            // Creating the list here lets callers add entries to a new instance without a null
            // check.
            _Records = new CynovioList<Result_AddUpdate>();
         
        }
  

      

      
    }
    /// <summary>
    /// Describes one board instance together with its kind, batch, station, session and operator,
    /// each as a GUID and a name, plus hardware addresses and the computer name, user and domain.
    /// It derives from PRT_Object, not PRT_DBObject, so its member order starts at 4.
    /// </summary>
    [DataContract(IsReference = false)]
    public class TEPM_Board : PRT_Object 
    {


        private string _BoardInstanceName;
        private string _BoardKindGUID;
        private string _BoardKindName;
        private string _BoardBatchGUID;
        private string _BoardBatchName;
        /// <summary>
        /// Every field is left null by the constructor; nothing here ties a GUID to its matching
        /// name, so callers keep each pair consistent.
        /// </summary>
        private string _UniqueID;
        private string _StationGUID;
        private string _StationName;
        private string _SessionGUID;
        private string _SessionName;
        private string _OperatorGUID;
        private string _OperatorName;
        private string _Address_HDD;
        private string _Address_MAC;
        private string _Address_IP;
        private string _ComputerName;
        private string _ComputerUserName;
        private string _ComputerDomainName;
       

        
        /// <summary>
        /// Order 4 places this first among the board's own members, after whatever the base type
        /// emits.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="BoardInstanceName", Order = 4 )] 
        public string BoardInstanceName {
            get { 
                return _BoardInstanceName;
            }
            set { 
                    _BoardInstanceName = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="BoardKindGUID", Order = 5 )] 
        public string BoardKindGUID {
            get { 
                return _BoardKindGUID;
            }
            set { 
                    _BoardKindGUID = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="BoardKindName", Order = 6 )] 
        public string BoardKindName {
            get { 
                return _BoardKindName;
            }
            set { 
                    _BoardKindName = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="BoardBatchGUID", Order = 7 )] 
        public string BoardBatchGUID {
            get { 
                return _BoardBatchGUID;
            }
            set { 
                    _BoardBatchGUID = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="BoardBatchName", Order = 8 )] 
        public string BoardBatchName {
            get { 
                return _BoardBatchName;
            }
            set { 
                    _BoardBatchName = value; 
            }
        }
        /// <summary>
        /// UniqueID is a separate string from the GUID fields; no code here generates or checks it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="UniqueID", Order = 9 )] 
        public string UniqueID {
            get { 
                return _UniqueID;
            }
            set { 
                    _UniqueID = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="StationGUID", Order = 10 )] 
        public string StationGUID {
            get { 
                return _StationGUID;
            }
            set { 
                    _StationGUID = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="StationName", Order = 11 )] 
        public string StationName {
            get { 
                return _StationName;
            }
            set { 
                    _StationName = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="SessionGUID", Order = 12 )] 
        public string SessionGUID {
            get { 
                return _SessionGUID;
            }
            set { 
                    _SessionGUID = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="SessionName", Order = 13 )] 
        public string SessionName {
            get { 
                return _SessionName;
            }
            set { 
                    _SessionName = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="OperatorGUID", Order = 14 )] 
        public string OperatorGUID {
            get { 
                return _OperatorGUID;
            }
            set { 
                    _OperatorGUID = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="OperatorName", Order = 15 )] 
        public string OperatorName {
            get { 
                return _OperatorName;
            }
            set { 
                    _OperatorName = value; 
            }
        }
        /// <summary>
        /// The three address members are free-form strings; no parsing or format check is applied
        /// to the HDD, MAC or IP values.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Address_HDD", Order = 16 )] 
        public string Address_HDD {
            get { 
                return _Address_HDD;
            }
            set { 
                    _Address_HDD = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Address_MAC", Order = 17 )] 
        public string Address_MAC {
            get { 
                return _Address_MAC;
            }
            set { 
                    _Address_MAC = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Address_IP", Order = 18 )] 
        public string Address_IP {
            get { 
                return _Address_IP;
            }
            set { 
                    _Address_IP = value; 
            }
        }
        /// <summary>
        /// ComputerName, ComputerUserName and ComputerDomainName are set only by callers; nothing
        /// here reads them from the running machine.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="ComputerName", Order = 19 )] 
        public string ComputerName {
            get { 
                return _ComputerName;
            }
            set { 
                    _ComputerName = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="ComputerUserName", Order = 20 )] 
        public string ComputerUserName {
            get { 
                return _ComputerUserName;
            }
            set { 
                    _ComputerUserName = value; 
            }
        }
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="ComputerDomainName", Order = 21 )] 
        public string ComputerDomainName {
            get { 
                return _ComputerDomainName;
            }
            set { 
                    _ComputerDomainName = value; 
            }
        }
        /// <summary>
        /// The constructor does no initialization, so a new board has every string null, and
        /// EmitDefaultValue true writes each one as a nil element.
        /// </summary>
        public TEPM_Board () : base()
        {
           
    }
  
        
    }
    /// <summary>
    /// Records which owner account holds a board, under a certificate name and with a creation
    /// time.
    /// </summary>
    [DataContract(IsReference = false)]
    public sealed class TEPM_OwnershipCertificate : PRT_Object 
    {
        
        string _OwnershipCertificateName;
        private string _OwnerAccountGUID;
        private string _BoardGUID;
        /// <summary>
        /// The constructor leaves this at DateTime.MinValue, and the other three fields at null.
        /// </summary>
        private DateTime _CreatedDate;
        
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="OwnershipCertificateName", Order = 4 )] 
        public string OwnershipCertificateName {
            get { 
                return _OwnershipCertificateName;
            }
            set { 
                    _OwnershipCertificateName = value; 
            }
        }
        
      
    
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="OwnerAccountGUID", Order = 4 )] 
        public string OwnerAccountGUID {
            get { 
                return _OwnerAccountGUID;
            }
            set { 
                    _OwnerAccountGUID = value; 
            }
        }
   
   
        /// <summary>
        /// Holds the board's id as a string; no check is made that it matches an existing board.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="BoardGUID", Order = 5 )] 
        public string BoardGUID {
            get { 
                return _BoardGUID;
            }
            set { 
                    _BoardGUID = value; 
            }
        }
       
    
        /// <summary>
        /// The value is written with its DateTimeKind, so a caller that needs a fixed time zone
        /// sets a UTC or local value before sending.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="CreatedDate", Order = 6 )] 
        public DateTime CreatedDate {
            get { 
                return _CreatedDate;
            }
            set { 
                    _CreatedDate = value; 
            }
        }
        
        /// <summary>
        /// Nothing is initialized, so callers set CreatedDate explicitly; otherwise
        /// DateTime.MinValue is sent, because EmitDefaultValue is true.
        /// </summary>
        public TEPM_OwnershipCertificate () : base()
        {
           
    }
  
        
    }
}
