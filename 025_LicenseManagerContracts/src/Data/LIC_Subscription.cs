using System;
using LicenseManager;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data {
	public sealed class LIC_Subscription : PRT_DBObject {
		private string _LicenseGUID;
		private string _ProductGUID;
		private DateTime? _EffectiveDate;
		private DateTime? _EndDate;
		private int? _UserCount;
		private string _Name;
		private string _AccountGUID;
		private bool _IsActive;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
		public LIC_Subscription(){
			this.EffectiveDate = DateTime.UtcNow;
			this.EndDate = this.EffectiveDate.Value.AddYears(1);//Annually 
			this.IsActive = true; 
		}
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		public string LicenseGUID { get{ return _LicenseGUID; } set{ _LicenseGUID = value; } }
		public string ProductGUID { get{ return _ProductGUID; } set{ _ProductGUID = value; } }
		public DateTime? EffectiveDate { get{ return _EffectiveDate; } set{ _EffectiveDate = value; } }
		public DateTime? EndDate { get{ return _EndDate; } set{ _EndDate = value; } }
		public int? UserCount { get{ return _UserCount; } set{ _UserCount = value; } }
		public string Name { get{ return _Name; } set{ _Name = value; } }
		public string AccountGUID { get{ return _AccountGUID; } set{ _AccountGUID = value; } }
		public bool IsActive { get{ return _IsActive; } set{ _IsActive = value; } }
//#PublicProperties#End Of Public Properties Area#
	}
}
