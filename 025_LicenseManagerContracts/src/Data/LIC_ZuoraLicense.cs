using LicenseManager;
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
namespace LicenseManager.Contracts.Data{
	[DataContract]
	public sealed class LIC_ZuoraLicense : PRT_DBObject{
		private TZuoraLicense _License;
//#CustomMembers#Begin Of Custom Members Area#do not edit manually!
//#CustomMembers#End Of Custom Members Area#		
//#PublicProperties#Begin Of Public Properties Area#do not edit manually!
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "License", Order = 7)]
		public TZuoraLicense License {
			get{ return _License; }
			set{ 
				if(object.ReferenceEquals(_License, value) == false){
					_License = value;
					if(object.ReferenceEquals(_License, null)) {
						this.Id = null;
					}else{
						this.Id = _License.LicenseGUID;
					}
				}
			}
		}
//#PublicProperties#End Of Public Properties Area#
	}
}
