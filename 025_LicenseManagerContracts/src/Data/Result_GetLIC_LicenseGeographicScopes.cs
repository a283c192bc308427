using System;
using LicenseManager;
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data {
	[DataContract]
	public sealed class Result_GetLIC_LicenseGeographicScopes : PRT_Result{
		private DateTime _ExecutionDate;
		private CynovioList<LIC_LicenseGeographicScope> _Records;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "ExecutionDate", Order = 2)]
		public DateTime ExecutionDate { get{ return _ExecutionDate; } set{ _ExecutionDate = value; } }
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "Records", Order = 3)]
		public CynovioList<LIC_LicenseGeographicScope> Records { get{ return _Records; } set{ _Records = value; } }
//#PublicProperties#End Of Public Properties Area#
	}
}
