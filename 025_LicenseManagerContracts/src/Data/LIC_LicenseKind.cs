/*
 * Holds one license kind as a sealed DataContract subclass of PRT_DBObject, with a name and the
 * same five description members as LIC_LicenseGeographicScope at Orders 7 through 12. There is no
 * constructor, so every string starts null and is written as a nil element until assigned. Being
 * required, each must still appear in any payload that is read.
 */
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
	[DataContract]
	public sealed class LIC_LicenseKind : PRT_DBObject
	{


private string _LicenseKindName;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LicenseKindName", Order=7)]
        public string LicenseKindName {
            get { return _LicenseKindName; }
            set {
            _LicenseKindName = value; }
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
        

/// <summary>
/// Order 12 is the last position used. Members sharing an Order value are sorted alphabetically, so
/// keeping the values distinct holds the element sequence fixed.
/// </summary>
private string _Description_Japanese;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Description_Japanese", Order=12)]
        public string Description_Japanese {
            get { return _Description_Japanese; }
            set {
            _Description_Japanese = value; }
        }

    }

}
