using LicenseManager;
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data{
	[DataContract]
	public sealed class LIC_ProductLine : PRT_DBObject{
		private string _ProductLineName;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "ProductLineName", Order = 7)]
		public string ProductLineName { get{ return _ProductLineName; } set{ _ProductLineName = value; } }
//#PublicProperties#End Of Public Properties Area#
	}
}
