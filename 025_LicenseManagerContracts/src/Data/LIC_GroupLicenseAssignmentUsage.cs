using LicenseManager;
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data {
	[DataContract(Namespace = "http://tempuri.org/")]
	public class LIC_GroupLicenseAssignmentUsage{
		private string _GroupLicenseAssignmentID;
		private int _CertificatesCount;
		private int _CertificatesAvailable;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "GroupLicenseAssignmentID", Order = 0)]
		public string GroupLicenseAssignmentID { get{ return _GroupLicenseAssignmentID; } set{ _GroupLicenseAssignmentID = value; } }
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CertificatesCount", Order = 1)]
		public int CertificatesCount { get{ return _CertificatesCount; } set{ _CertificatesCount = value; } }
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CertificatesAvailable", Order = 2)]
		public int CertificatesAvailable { get{ return _CertificatesAvailable; } set{ _CertificatesAvailable = value; } }
//#PublicProperties#End Of Public Properties Area#
	}
}
