using LicenseManager;
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data{
	[DataContract]
	public sealed class LIC_PermissionSetItem : PRT_DBObject{
		private string _ProductLineGUID;
		private string _PublisherGUID;
		private string _PermissionName;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "ProductLineGUID", Order = 7)]
		public string ProductLineGUID { get{ return _ProductLineGUID; } set{ _ProductLineGUID = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "PublisherGUID", Order = 8)]
		public string PublisherGUID { get{ return _PublisherGUID; } set{ _PublisherGUID = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "PermissionName", Order = 9)]
		public string PermissionName { get{ return _PermissionName; } set{ _PermissionName = value; } }
//#PublicProperties#End Of Public Properties Area#
	}
}
