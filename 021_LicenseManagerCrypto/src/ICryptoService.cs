namespace LicenseManager.Crypto
{
    /// <summary>
    /// Encrypts, decrypts and signs licence and lease data, and makes activation codes.
    /// </summary>
    public interface ICryptoService
    {
        /// <summary>
        /// The plain text of an encrypted licence or lease; originalLicense gets the licence a lease
        /// was made from, or null when the data is no lease.
        /// </summary>
        string DecryptLicenseData(string encryptedData, out byte[] originalLicense);

        string DecryptLeaseCertificate(string encryptedData);

        string EncryptLeaseCertificate(string data);

        /// <summary>
        /// The encrypted and signed licence file of a lease made from originalLease.
        /// </summary>
        string GetLeasedLicenseData(string licenseText, string originalLease, int licensedVersion, string activatingVersion);

        bool GenerateActivationCode(uint key, out string buffer);
    }
}
