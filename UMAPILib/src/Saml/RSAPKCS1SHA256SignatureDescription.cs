/*
 * Registers RSA PKCS#1 v1.5 signing with SHA-256 in CryptoConfig, so code that looks up a
 * signature method by its XML-signature identifier gets this description. Init must run before any
 * signing or checking. CryptoConfig then creates this class and reads its algorithm type names. It
 * calls CreateFormatter to sign or CreateDeformatter to verify, and each of these binds the given
 * key and sets SHA-256 as the hash.
 */
using System;
using System.Security.Cryptography;

namespace Saml
{
    /// <summary>
    /// RSA with SHA256 hash algorithm
    /// </summary>
    public sealed class RSAPKCS1SHA256SignatureDescription : SignatureDescription
    {
        /// <summary>
        /// Default constructor for the RSAPKCS1SHA256SignatureDescription class.
        /// </summary>
        public RSAPKCS1SHA256SignatureDescription()
        {
            // These four type names tell callers which key, digest, formatter and deformatter
            // classes to create by name through CryptoConfig.
            KeyAlgorithm = typeof(RSACryptoServiceProvider).FullName;
            DigestAlgorithm = typeof(SHA256Managed).FullName;
            FormatterAlgorithm = typeof(RSAPKCS1SignatureFormatter).FullName;
            DeformatterAlgorithm = typeof(RSAPKCS1SignatureDeformatter).FullName;
        }

        /// <summary>
        /// Creates a signature deformatter.
        /// </summary>
        /// <param name="key">The asymmetric algorithm to be used in verifying.</param>
        /// <returns>An AsymmetricSignatureDeformatter for the RSAPKCS1SHA256Signature algorithm.</returns>
        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            RSAPKCS1SignatureDeformatter item = new RSAPKCS1SignatureDeformatter(key);
            // The hash name has to be set so that the deformatter treats the digest as SHA-256
            // when it matches the signature.
            item.SetHashAlgorithm("SHA256");
            return item;
        }

        /// <summary>
        /// Creates a signature formatter.
        /// </summary>
        /// <param name="key">The asymmetric algorithm to be used in signing.</param>
        /// <returns>An AsymmetricSignatureFormatter for the RSAPKCS1SHA256Signature algorithm.</returns>
        public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key)
        {
            if(key == null)
            {
                throw new ArgumentNullException("key");
            }

            RSAPKCS1SignatureFormatter item = new RSAPKCS1SignatureFormatter(key);
            item.SetHashAlgorithm("SHA256");
            return item;
        }

        /// <summary>
        /// Initializes the RSA with SHA256 cryptographic provider.
        /// </summary>
        public static void Init()
        {
            // The flag keeps repeat calls from adding the mapping again. The registration holds
            // for the whole process, so one call covers all later lookups.
            if(!_initialized)
            {
                CryptoConfig.AddAlgorithm(typeof(RSAPKCS1SHA256SignatureDescription), new string[] { "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256" });
            }

            _initialized = true;
        }
        /// <summary>
        /// if algorithm is initialized
        /// </summary>
        private static bool _initialized;

    }
}
