namespace LicenseManager.Crypto
{
    /// <summary>
    /// The key set built into the product. The maker's keys are not in this repository and none is
    /// made here: it holds no key material.
    /// </summary>
    public class HardcodedKeySet : IKeySet
    {
        public byte[] PrivateKey_Int { get { return new byte[0]; } }

        public byte[] PublicKey_Int { get { return new byte[0]; } }

        public byte[] PublicKey_W10 { get { return new byte[0]; } }

        public byte[] ActivationCode_Table { get { return new byte[0]; } }
    }
}
