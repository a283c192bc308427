using LicenseManager;
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data {
	[DataContract(Namespace = "http://tempuri.org/")]
	public class LIC_AvailableLicenseExDetails : LIC_AvailableLicenseDetails{
		private CynovioList<LIC_LicenseLeaseCertificate> _LeaseCertificates;
		private CynovioList<LIC_GroupLicenseAssignmentUsage> _AssignmentsUsage;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "LeaseCertificates", Order = 5)]
		public CynovioList<LIC_LicenseLeaseCertificate> LeaseCertificates { get{ return _LeaseCertificates; } set{ _LeaseCertificates = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "AssignmentsUsage", Order = 6)]
		public CynovioList<LIC_GroupLicenseAssignmentUsage> AssignmentsUsage { get{ return _AssignmentsUsage; } set{ _AssignmentsUsage = value; } }
//#PublicProperties#End Of Public Properties Area#
		
		public LIC_AvailableLicenseExDetails() {
		//#CustomConstructor#Begin Of Custom Constructor Area#do not edit manually!
			LeaseCertificates = new CynovioList<LIC_LicenseLeaseCertificate>();
AssignmentsUsage = new CynovioList<LIC_GroupLicenseAssignmentUsage>();
		//#CustomConstructor#End Of Custom Constructor Area#			
		}
	}
}
