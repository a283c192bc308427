/*
 * Returns a leased license to callers as a PRT_Result subclass that adds three strings at Orders 2
 * to 4, after whatever data members the base class contributes. No constructor sets them, so each
 * starts null; being required with EmitDefaultValue=true, each is written as a nil element until
 * assigned.
 */
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{ 
	[DataContract]
	public class LIC_LeasedLicense : PRT_Result
	{

private string _EncryptedData;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="EncryptedData", Order=2)]
        public string EncryptedData {
            get { return _EncryptedData; }
            set {
            _EncryptedData = value; }
        }

private string _LicenseFileName;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LicenseFileName", Order=3)]
        public string LicenseFileName {
            get { return _LicenseFileName; }
            set {
            _LicenseFileName = value; }
        }

private string _LeaseSerialNumber;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LeaseSerialNumber", Order=4)]
        public string LeaseSerialNumber {
            get { return _LeaseSerialNumber; }
            set {
            _LeaseSerialNumber = value; }
        }

}

}
