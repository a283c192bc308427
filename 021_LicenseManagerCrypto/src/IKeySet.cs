/*
 * Declares four read-only byte-array properties an implementing key set supplies.
 */
namespace LicenseManager.Crypto
{
    public interface IKeySet
    {
        byte[] PrivateKey_Int { get; }
        byte[] PublicKey_Int { get; }
        byte[] PublicKey_W10 { get; }

        byte[] ActivationCode_Table { get; }
    }
}
