using System;

namespace LicenseManager.Crypto
{
    /// <summary>
    /// The licence crypto service over a key set. The maker's algorithm and keys are not in this
    /// repository, so it can read, verify, sign and make nothing: every decrypt and verify is refused
    /// with the ApplicationException LeasedLicense.GetPropertySet throws for a rejected lease, every
    /// encrypt likewise, and no activation code is made. The licence checks stay in force.
    /// </summary>
    public class CryptoServiceNET : ICryptoService
    {
        private const string Refused = "Lease verification failed.";

        private readonly IKeySet keySet;

        public CryptoServiceNET(IKeySet keySet)
        {
            this.keySet = keySet;
        }

        public string DecryptLicenseData(string encryptedData, out byte[] originalLicense)
        {
            originalLicense = null;
            throw new ApplicationException(Refused);
        }

        public string DecryptLeaseCertificate(string encryptedData)
        {
            throw new ApplicationException(Refused);
        }

        public string EncryptLeaseCertificate(string data)
        {
            throw new ApplicationException("No licence key to encrypt with.");
        }

        public string GetLeasedLicenseData(string licenseText, string originalLease, int licensedVersion, string activatingVersion)
        {
            throw new ApplicationException("No licence key to sign with.");
        }

        public bool GenerateActivationCode(uint key, out string buffer)
        {
            buffer = string.Empty;
            return false;
        }
    }
}
