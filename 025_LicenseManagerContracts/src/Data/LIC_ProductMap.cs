using LicenseManager;
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data {
	[DataContract(Namespace = "http://tempuri.org/")]
	public sealed class LIC_ProductMap : PRT_DBObject{
		private string _ProductGUID;
		private string _ProductLineGUID;
		private string _PermissionSetGUID;
		private string _LicenseTypeGUID;
		private string _LicenseUsageGUID;
		private string _GeographicScopeGUID;
		private int _LicenseDuration;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "ProductGUID", Order = 7)]
		public string ProductGUID { get{ return _ProductGUID; } set{ _ProductGUID = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "ProductLineGUID", Order = 8)]
		public string ProductLineGUID { get{ return _ProductLineGUID; } set{ _ProductLineGUID = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "PermissionSetGUID", Order = 9)]
		public string PermissionSetGUID { get{ return _PermissionSetGUID; } set{ _PermissionSetGUID = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "LicenseTypeGUID", Order = 10)]
		public string LicenseTypeGUID { get{ return _LicenseTypeGUID; } set{ _LicenseTypeGUID = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "LicenseUsageGUID", Order = 11)]
		public string LicenseUsageGUID { get{ return _LicenseUsageGUID; } set{ _LicenseUsageGUID = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "GeographicScopeGUID", Order = 12)]
		public string GeographicScopeGUID { get{ return _GeographicScopeGUID; } set{ _GeographicScopeGUID = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "LicenseDuration", Order = 13)]
		public int LicenseDuration { get{ return _LicenseDuration; } set{ _LicenseDuration = value; } }
//#PublicProperties#End Of Public Properties Area#
	}
}
