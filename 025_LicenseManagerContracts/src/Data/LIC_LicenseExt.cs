using LicenseManager;
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data {
	[DataContract(Namespace = "http://tempuri.org/")]
	public sealed class LIC_LicenseExt{
		private string _Organisation;
		private string _ContactEmail;
		private LIC_License _License;
		private string _LicenseType;
		private LIC_Product _Product;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
		public LIC_LicenseExt(){
		
		}
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Organisation", Order = 0)]
		public string Organisation { get{ return _Organisation; } set{ _Organisation = value; } }
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ContactEmail", Order = 1)]
		public string ContactEmail { get{ return _ContactEmail; } set{ _ContactEmail = value; } }
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "License", Order = 2)]
		public LIC_License License { get{ return _License; } set{ _License = value; } }
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LicenseType", Order = 3)]
		public string LicenseType { get{ return _LicenseType; } set{ _LicenseType = value; } }
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Product", Order = 4)]
		public LIC_Product Product { get{ return _Product; } set{ _Product = value; } }
//#PublicProperties#End Of Public Properties Area#
	}
}
