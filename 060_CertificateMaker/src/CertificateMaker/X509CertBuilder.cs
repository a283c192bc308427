/*
 * Builds self-signed RSA certificates with BouncyCastle and turns them into .NET X509Certificate2
 * objects that carry their private key. The constructor fixes the issuer name, key size and extra
 * subject alternative names for every certificate the instance makes. MakeCertificate fills the
 * shared generator with a random serial, subject, issuer, alternative names and validity window,
 * and generates a fresh key pair. It signs the certificate with that same pair's private key, then
 * round-trips the result through an in-memory PKCS#12 blob protected by the given password.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Prng;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.X509;


namespace CertificateMaker
{
    /// <summary>
    /// Values are RSA modulus sizes in bits, passed straight to the key generator as its strength.
    /// </summary>
    public enum CertStrength
    {
        bits_512 = 512,
        bits_1024 = 1024,
        bits_2048 = 2048,
        bits_4096 = 4096
    }
    
    public class X509CertBuilder
    {
        private const string SignatureAlgorithm = "SHA256WithRSA";
        private readonly int strength;
        /// <summary>
        /// Feeds random, which supplies the serial number, the key generation, the signing and the
        /// PKCS#12 save.
        /// </summary>
        private readonly CryptoApiRandomGenerator randomGenerator = new CryptoApiRandomGenerator();
        private readonly SecureRandom random;
        /// <summary>
        /// The generator is reused across calls; MakeCertificate calls Reset first so fields from a
        /// previous certificate do not carry over.
        /// </summary>
        private readonly X509V3CertificateGenerator certificateGenerator = new X509V3CertificateGenerator();
        private readonly X509Name issuer;
        private readonly GeneralName[] generalNames;

        /// <summary>
        /// Creates the certificate maker
        /// </summary>
        /// <param name="validWithDomainNames">the domain names/ip addresses the certificate is valid with. This implements SubjectAltName extension</param>
        /// <param name="issuer">The issuer of the cert in c# name format (eg 'CN=Favourite-CA-Issuer')</param>
        /// <param name="certStrength">The strength of the certificates generated with this instance.</param>
        public X509CertBuilder(string[] validWithDomainNames, string issuer, CertStrength certStrength)
        {
            this.random = new SecureRandom(randomGenerator);
            this.issuer = new X509Name(issuer);
            this.strength = (int)certStrength;
            this.generalNames = new GeneralName[validWithDomainNames.Length];
            for (int i = 0; i < validWithDomainNames.Length; i++)
            {
                // Each name is parsed as an X.500 distinguished name and wrapped as a
                // directory-name entry, so entries are expected in a form like "CN=HOST".
                this.generalNames[i] = new GeneralName(new X509Name(validWithDomainNames[i]));
            }
        }

        /// <summary>
        /// Makes a certificate
        /// </summary>
        /// <param name="password">the password needed to export and use the certificate</param>
        /// <param name="issuedToDomainName">the domain name/ip address that the certifivate is issued to (eg 'CN=Favourite-Home-3')</param>
        /// <param name="validYears">how many years the certificate will last</param>
        /// <returns>Returns the generated certificate</returns>
        public X509Certificate2
            MakeCertificate(string password, string issuedToDomainName, int validYears)
        {
            certificateGenerator.Reset();
            certificateGenerator.SetSignatureAlgorithm(SignatureAlgorithm);
            // The serial lies between 1 and long.MaxValue, so it is always positive and fits in 63
            // bits.
            BigInteger serialNumber = BigIntegers.CreateRandomInRange(BigInteger.One, BigInteger.ValueOf(long.MaxValue), random);
            certificateGenerator.SetSerialNumber(serialNumber);
            certificateGenerator.SetSubjectDN(new X509Name(issuedToDomainName));
            certificateGenerator.SetIssuerDN(issuer);

            // Slot 0 holds the subject itself and the constructor's names follow, shifted by one;
            // with one constructor name the array has two entries.
            Asn1Encodable[] alternateNameArray = new Asn1Encodable[this.generalNames.Length + 1];
            alternateNameArray[0] = new GeneralName(new X509Name(issuedToDomainName));
            for (int i = 1; i <= this.generalNames.Length; i++)
            {
                alternateNameArray[i] = this.generalNames[i - 1];
            }
            DerSequence subjectAlternativeNamesExtension = new DerSequence(alternateNameArray);
            // The alternative-name extension is marked non-critical.
            certificateGenerator.AddExtension(X509Extensions.SubjectAlternativeName.Id, false, subjectAlternativeNamesExtension);

            // Validity starts at midnight UTC today and ends on the same date validYears later; a
            // certificate made at 15:00 UTC with 10 years runs from today 00:00 to the same day
            // ten years on at 00:00.
            certificateGenerator.SetNotBefore(DateTime.UtcNow.Date);
            certificateGenerator.SetNotAfter(DateTime.UtcNow.Date.AddYears(validYears));
            KeyGenerationParameters keygenParams = new KeyGenerationParameters(random, this.strength);
            RsaKeyPairGenerator keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(keygenParams);
            AsymmetricCipherKeyPair subjectKeyPair = keyGenerator.GenerateKeyPair();
            certificateGenerator.SetPublicKey(subjectKeyPair.Public);

            AsymmetricCipherKeyPair issuerKeyPair = subjectKeyPair; //subjectKeyPair SIGNED Certificate is the same as issuer Certificate, root certificate
            Org.BouncyCastle.X509.X509Certificate certificate = certificateGenerator.Generate(issuerKeyPair.Private, random);

            Pkcs12Store store = new Pkcs12Store();
            // Subject "CN=HOST" gives friendly name "HOST", which is also the alias for both the
            // certificate entry and the key entry; the key's chain holds only this certificate.
            string friendlyName = certificate.SubjectDN.ToString().Replace("CN=", "");
            X509CertificateEntry certificateEntry = new X509CertificateEntry(certificate);
            store.SetCertificateEntry(friendlyName, certificateEntry);
            store.SetKeyEntry(
               friendlyName,
               new AsymmetricKeyEntry(subjectKeyPair.Private),
               new[] { certificateEntry });
            using (var stream = new System.IO.MemoryStream())
            {
                // MachineKeySet places the private key in the machine key store and PersistKeySet
                // keeps it there after the object is released, so the certificate can be added to
                // the LocalMachine store with a usable key.
                store.Save(stream, password.ToCharArray(), random);
                return new X509Certificate2(
                 stream.ToArray(),
                 password,
                 X509KeyStorageFlags.MachineKeySet |
                 X509KeyStorageFlags.PersistKeySet);
            }
        }
    }
}
