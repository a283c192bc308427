using LicenseManager;
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data {
	[DataContract]
	public sealed class LIC_LeasedLicenses : PRT_Result{
		private CynovioList<LIC_LeasedLicense> _LeasedLicenses;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "LeasedLicenses", Order = 2)]
		public CynovioList<LIC_LeasedLicense> LeasedLicenses { get{ return _LeasedLicenses; } set{ _LeasedLicenses = value; } }
//#PublicProperties#End Of Public Properties Area#
	}
}
