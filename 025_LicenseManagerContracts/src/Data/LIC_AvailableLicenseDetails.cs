using LicenseManager;
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data {
	[DataContract(Namespace = "http://tempuri.org/")]
	public class LIC_AvailableLicenseDetails : PRT_Result{
		private CynovioList<LIC_License> _Licenses;
		private CynovioList<LIC_GroupLicenseAssignment> _GroupLicenseAssignments;
		private CynovioList<PrtContactGroup> _Groups;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "Licenses", Order = 2)]
		public CynovioList<LIC_License> Licenses { get{ return _Licenses; } set{ _Licenses = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "GroupLicenseAssignments", Order = 3)]
		public CynovioList<LIC_GroupLicenseAssignment> GroupLicenseAssignments { get{ return _GroupLicenseAssignments; } set{ _GroupLicenseAssignments = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "Groups", Order = 4)]
		public CynovioList<PrtContactGroup> Groups { get{ return _Groups; } set{ _Groups = value; } }
//#PublicProperties#End Of Public Properties Area#
		
		public LIC_AvailableLicenseDetails() {
		//#CustomConstructor#Begin Of Custom Constructor Area#do not edit manually!
			Groups = new CynovioList<PrtContactGroup>();
GroupLicenseAssignments = new CynovioList<LIC_GroupLicenseAssignment>();
Licenses = new CynovioList<LIC_License>();
		//#CustomConstructor#End Of Custom Constructor Area#			
		}
	}
}
