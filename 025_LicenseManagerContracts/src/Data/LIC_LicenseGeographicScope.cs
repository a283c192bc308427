/*
 * Holds one geographic scope entry as a sealed DataContract subclass of PRT_DBObject: a scope name
 * plus a description in five forms, one general and four per language, at Orders 7 through 12. All
 * six strings are required and emit defaults. Unlike the license contracts, it names no explicit
 * contract namespace, so its XML namespace is derived from the CLR namespace.
 */
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{ 
	[DataContract]
	public sealed class LIC_LicenseGeographicScope : PRT_DBObject
	{

private string _GeographicScopeName;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="GeographicScopeName", Order=7)]
        public string GeographicScopeName {
            get { return _GeographicScopeName; }
            set {
            _GeographicScopeName = value; }
        }
        

private string _Description;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Description", Order=8)]
        public string Description {
            get { return _Description; }
            set {
            _Description = value; }
        }
        

private string _Description_French;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Description_French", Order=9)]
        public string Description_French {
            get { return _Description_French; }
            set {
            _Description_French = value; }
        }
        

private string _Description_German;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Description_German", Order=10)]
        public string Description_German {
            get { return _Description_German; }
            set {
            _Description_German = value; }
        }
        

private string _Description_SimplifiedChinese;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Description_SimplifiedChinese", Order=11)]
        public string Description_SimplifiedChinese {
            get { return _Description_SimplifiedChinese; }
            set {
            _Description_SimplifiedChinese = value; }
        }
        

private string _Description_Japanese;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Description_Japanese", Order=12)]
        public string Description_Japanese {
            get { return _Description_Japanese; }
            set {
            _Description_Japanese = value; }
        }
        
/// <summary>
/// Every string gets a non-null value here, so a new instance sends no nil elements.
/// DataContractSerializer bypasses this constructor, so a received scope holds exactly the
/// payload's strings, and a payload missing any of the six fails to deserialize.
/// </summary>
public LIC_LicenseGeographicScope()
        {
        GeographicScopeName = "";
        Description = "";
        Description_French = "";
        Description_German = "";
        Description_SimplifiedChinese = "";
        Description_Japanese = "";
        }
}

}
