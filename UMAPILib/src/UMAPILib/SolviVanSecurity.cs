/*
 * Reads and writes single sign-on settings as named properties in one configuration section, and
 * turns an encrypted token into a checked object. Tokens go through DecryptToken and then
 * DeserializeAuthenticationToken. That method parses the XML, has
 * CheckAuthenticationTokenValidSignature verify it against the root certificate found in the
 * machine or user store, and only then binds the bytes to AuthenticationToken. Decryption reads
 * the stored key and IV, and the certificate lookup reads the environment flag, so these settings
 * must be stored before a token is handled. The certificate text is split across numbered sections
 * and rebuilt from a separately stored length.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Net.Mail;

using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;

using Sage.Obsidian.Shared.Schema;
using static UMAPILib.UmapiEnums;

namespace UMAPILib
{
    public static class SolviVanSecurity
    {
        /// <summary>
        /// Subject names looked up in the root store; the environment flag picks the production
        /// name when true and the pre-production name otherwise.
        /// </summary>
        public const string GALSAREL_IDENTITY_ROOT_PREPRODUCTION_CERTIFICATE_NAME = "GalsaRel Identity Root (Pre-Production)";
        public const string GALSAREL_IDENTITY_ROOT_PRODUCTION_CERTIFICATE_NAME = "GalsaRel Identity Root (Production)";

        public const string GALSAREL_PREPRODUCTION_SERVICES_BASE = "https://sso-staging.identity.example/sso/";
        public const string GALSAREL_PRODUCTION_SERVICES_BASE = "https://sso.identity.example/sso/";

        #region Settings Properties

        // Default UMAPI Settings Store
        private const string cszUmapiSolviVanKey = "UMAPI_SOLVIVAN";

        /// <summary>
        /// Property names inside the configuration section; the certificate name is reused for
        /// every chunk, and the section name varies by chunk instead.
        /// </summary>
        private const string cszUseSolviVan = "SolviVan_UseSolviVan";
        private const string cszCertificate = "SolviVan_Certificate";
        private const string cszCertificateLength = "SolviVan_CertificateLength";
        private const string cszCertificatePassword = "SolviVan_CertificatePassword";
        private const string cszUseProductionEnvironment = "SolviVan_UseProductionEnvironment";
        private const string cszEncryptionKey = "SolviVan_EncryptionKey";
        private const string cszIV = "SolviVan_IV";
        private const string cszClientID = "SolviVan_ClientID";
        private const string cszScope = "SolviVan_Scope";

        #endregion

        #region public methods

        /// <summary>
        /// Decrypts with AES in CBC mode with PKCS7 padding, using the base64 key and IV from
        /// settings. Bad base64, a key that is not 16, 24 or 32 bytes, an IV that is not 16 bytes
        /// or bad padding all throw out of here uncaught.
        /// </summary>
        public static byte[] DecryptToken(byte[] cipherToken)
        {
            string encryptionKey = SolviVanEncryptionKey;
            string iv = SageIDIV;

            // Checked before any crypto work, so an unconfigured setup fails with the
            // authentication-failed code instead of a decoding error; the getters map null to
            // empty, so one check covers both.
            if (string.IsNullOrEmpty(encryptionKey) || string.IsNullOrEmpty(iv))
                throw new UMAPIException(ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, "Encryption key is not configurred");

            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = Convert.FromBase64String(encryptionKey);
                aes.IV = Convert.FromBase64String(iv);

                byte[] clearToken = null;

                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // The whole token is decrypted in one call; a length that is not a multiple of
                    // 16 bytes or a wrong key makes the padding check throw.
                    clearToken = decryptor.TransformFinalBlock(cipherToken, 0, cipherToken.Length);
                }

                return clearToken;
            }
        }

        /// <summary>
        /// Returns null and fills errorMessage at whichever of three stages fails first: parsing,
        /// signature or binding. On success errorMessage stays empty, and callers must test for
        /// null because these stages throw nothing outward.
        /// </summary>
        public static AuthenticationToken DeserializeAuthenticationToken(byte[] clearTextToken, out string errorMessage)
        {
            AuthenticationToken objectFromXml;
            errorMessage = string.Empty;

            // A null resolver stops the document from fetching external resources while loading.
            XmlDocument doc = new XmlDocument { XmlResolver = null };

            #region load xml data

            try
            {
                using (MemoryStream clearTextStream = new MemoryStream(clearTextToken))
                {
                    // Default reader settings prohibit a DTD, so a token carrying one fails at
                    // this loading stage.
                    XmlReader tokenReader = XmlReader.Create(clearTextStream);
                    doc.Load(tokenReader);
                }
            }
            catch (Exception ex)
            {
                errorMessage = "Token loading failed. Exception: " + ex.Message;
                return null;
            }

            #endregion

            #region signature validation

            try
            {
                // Runs on the parsed document before binding, so no object is built from a token
                // whose signature has not passed.
                CheckAuthenticationTokenValidSignature(doc);
            }
            catch (Exception ex)
            {
                errorMessage = "Token signature validation failed. Exception: " + ex.Message;
                return null;
            }

            #endregion

            #region deserialize xml

            // A fresh stream over the same bytes is needed because loading consumed and disposed
            // the first one; the serializer reads the raw bytes, not the checked XmlDocument.
            using (MemoryStream serializer = new MemoryStream(clearTextToken))
            {
                try
                {
                    serializer.Position = 0;
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(AuthenticationToken));
                    objectFromXml = xmlSerializer.Deserialize(serializer) as AuthenticationToken;
                }
                catch (Exception ex)
                {
                    errorMessage = "Token could not be deserialized. Exception: " + ex.Message;
                    return null;
                }
            }

            #endregion

            return objectFromXml;
        }

        /// <summary>
        /// Reads the e-mail address from a base64 single sign-on token, decrypting it first when
        /// flagged; a token that fails its checks or carries no valid address is refused.
        /// </summary>
        public static string GetEmailFromSolviVanToken(string inputToken, bool isTokenEncrypted)
        {
            byte[] token = Convert.FromBase64String(inputToken);
            if (isTokenEncrypted)
                token = DecryptToken(token);

            string errorMessage;
            AuthenticationToken authenticationToken = DeserializeAuthenticationToken(token, out errorMessage);
            if (authenticationToken == null)
                throw new UMAPIException(ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, errorMessage);
            if (!IsValidEmailAddress(authenticationToken.EmailAddress))
                throw new UMAPIException(ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, "Token holds no valid e-mail address");
            return authenticationToken.EmailAddress;
        }

        #endregion

        /// <summary>
        /// Reports failure only by throwing; the caller turns the exception message into its error
        /// text.
        /// </summary>
        private static void CheckAuthenticationTokenValidSignature(XmlDocument tokenXml)
        {
            SignedXml signedXml = new SignedXml(tokenXml);
            // Counts every element named Signature in the XML Signature namespace anywhere in the
            // document; exactly one is required, so zero or two both give "Token was not signed."
            XmlNodeList signatureNodes = tokenXml.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#");

            if (signatureNodes.Count != 1)
                throw new Exception("Token was not signed.");

            signedXml.LoadXml((XmlElement)signatureNodes[0]);

            // The signature must cover the root element, since the whole document is bound later.
            if (!SignatureCoversRoot(signedXml, tokenXml.DocumentElement))
                throw new Exception("Token signature does not cover the whole token.");

            // Passing true checks the signature only against the certificate's public key, without
            // building a chain here; the store lookup already returns only certificates that pass
            // validation.
            if (!signedXml.CheckSignature(GalsaRelIdentityRootCertificate, true))
                throw new Exception("Invalid token signature.");
        }

        internal static bool SignatureCoversRoot(SignedXml signedXml, XmlElement root)
        {
            if (root == null)
                return false;
            foreach (Reference reference in signedXml.SignedInfo.References)
            {
                string uri = reference.Uri;
                if (uri == string.Empty || uri == "#xpointer(/)")
                    return true;
                if (uri != null && uri.Length > 1 && uri[0] == '#')
                {
                    string id = uri.Substring(1);
                    if (root.GetAttribute("Id") == id || root.GetAttribute("ID") == id || root.GetAttribute("id") == id)
                        return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Looked up afresh on every signature check by opening and closing a root store; nothing
        /// is cached.
        /// </summary>
        public static X509Certificate2 GalsaRelIdentityRootCertificate
        {
            get
            {
                X509Certificate2 cert = null;

                // Yields X509FindType.FindBySubjectName, which matches the given text within a
                // certificate's subject name.
                X509FindType x509FindType = (X509FindType)Enum.Parse(typeof(X509FindType), "FindBySubjectName", true);
                string strCertSubject = SolviVanUseProductionEnvironment ? GALSAREL_IDENTITY_ROOT_PRODUCTION_CERTIFICATE_NAME : GALSAREL_IDENTITY_ROOT_PREPRODUCTION_CERTIFICATE_NAME;

                // The local machine root store is tried first; Open is outside the try, so a
                // failure to open it propagates directly.
                X509Store x509Store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                x509Store.Open(OpenFlags.OpenExistingOnly);

                try
                {
                    // With no match the collection is empty and indexing it throws, which moves
                    // control to the catch and the current user's root store.
                    cert = x509Store.Certificates.Find(x509FindType, strCertSubject, true)[0];
                    return cert;
                }
                catch
                {
                    x509Store.Close();

                    // Fallback lookup; here an empty result becomes an explicit error that names
                    // the subject searched for.
                    x509Store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                    x509Store.Open(OpenFlags.OpenExistingOnly);

                    X509Certificate2Collection col = x509Store.Certificates.Find(x509FindType, strCertSubject, true);
                    if (col.Count == 0)
                        throw new Exception($"Valid certificate '{strCertSubject}' not found in the certificates store");

                    cert = col[0];
                    return cert;
                }
                finally
                {
                    // Closes whichever store x509Store refers to at this point: the machine store
                    // on success, the user store after the fallback.
                    x509Store.Close();
                }
            }
        }
        
        /// <summary>
        /// True only when the text parses and the parsed address equals the input exactly. A value
        /// with a display name and the address in angle brackets parses to just the bracketed part,
        /// which differs from the input, so it returns false.
        /// </summary>
        public static bool IsValidEmailAddress(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;

            try
            {
                MailAddress mailAddress = new MailAddress(email);

                return mailAddress.Address == email;
            }
            catch
            {
                return false;
            }
        }

        #region Settings Properties

        /// <summary>
        /// A missing value reads as false; stored text that is not a bool string makes
        /// Boolean.Parse throw FormatException.
        /// </summary>
        public static bool SolviVanEnabled
        {
            get
            {
                string strProperty;

                strProperty = BaseObject.XlConfiguration_get_Property(SolviVanSecurity.cszUseSolviVan, cszUmapiSolviVanKey);
                if (string.IsNullOrEmpty(strProperty))
                    strProperty = false.ToString();

                return Boolean.Parse(strProperty);
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(SolviVanSecurity.cszUseSolviVan, value.ToString(), cszUmapiSolviVanKey);
            }
        }

        /// <summary>
        /// Zero means no certificate is stored; a missing or unparsable value also yields 0, since
        /// TryParse sets its out value to 0 on failure.
        /// </summary>
        public static int SolviVanCertificateLength
        {

            get
            {
                int iSolviVanCertificateLength = 0;
                string strProperty = BaseObject.XlConfiguration_get_Property(SolviVanSecurity.cszCertificateLength, cszUmapiSolviVanKey);
                if (!string.IsNullOrEmpty(strProperty))
                    Int32.TryParse(strProperty, out iSolviVanCertificateLength);
                return iSolviVanCertificateLength;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(SolviVanSecurity.cszCertificateLength, value.ToString(), cszUmapiSolviVanKey);
            }
        }

        public static string SolviVanCertificatePassword
        {
            get
            {
                return BaseObject.XlConfiguration_get_Property(SolviVanSecurity.cszCertificatePassword, cszUmapiSolviVanKey) ?? string.Empty;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(SolviVanSecurity.cszCertificatePassword, value, cszUmapiSolviVanKey);
            }
        }

        /// <summary>
        /// Chunks share one property name in sections formed from the base section plus a 1-based
        /// index, and the stored length tells how many sections to read.
        /// </summary>
        public static string SolviVanCertificate
        {
            get
            {
                // concatenate all the chunks to rebuild the certificate
                int iSolviVanCertificateLength = SolviVanCertificateLength;
                if (iSolviVanCertificateLength == 0)
                    return null;

                // Ceiling of length / 450: for 1000 characters, 1000 / 450 is 2 with remainder
                // 100, so 3 chunks are read.
                int iNbOfChunk = iSolviVanCertificateLength / 450;
                if (iSolviVanCertificateLength % 450 > 0)
                    iNbOfChunk++;

                System.Text.StringBuilder sb = new System.Text.StringBuilder(iSolviVanCertificateLength);
                for (int i = 1; i <= iNbOfChunk; i++)
                {
                    string strCertificateChunk = BaseObject.XlConfiguration_get_Property(SolviVanSecurity.cszCertificate, cszUmapiSolviVanKey + i.ToString());
                    // A missing chunk makes the whole certificate unreadable rather than returning
                    // a partial string.
                    if (string.IsNullOrEmpty(strCertificateChunk))
                        return null;
                    sb.Append(strCertificateChunk);
                }

                return sb.ToString();
            }
            set
            {
                // Zeroing the length first means readers see no certificate until the final length
                // write, instead of mixing old and new chunks; if writing stops partway, the
                // length stays 0.
                SolviVanCertificateLength = 0; // reset length must call first!
                // Chunks of an earlier certificate remain stored but are never read, because the
                // getter stops at length 0.
                if (string.IsNullOrEmpty(value))
                    // no certificate
                    return;

                // break the certificate into chunk of 450 chars and save it - also save the length
                int iCertificateLength = value.Length;
                // Full 450-character chunks first, then a shorter tail. For 1000 characters,
                // sections 1 and 2 get 450 each and section 3 gets the last 100; for exactly 900
                // no tail is written.
                int iNbOfChunk = iCertificateLength / 450;
                for (int i = 1; i <= iNbOfChunk; i++)
                    BaseObject.XlConfiguration_set_Property(SolviVanSecurity.cszCertificate, value.Substring(450 * (i - 1), 450), cszUmapiSolviVanKey + i.ToString());
                if (iCertificateLength % 450 > 0)
                    BaseObject.XlConfiguration_set_Property(SolviVanSecurity.cszCertificate, value.Substring(450 * iNbOfChunk),
                        cszUmapiSolviVanKey + (iNbOfChunk + 1).ToString());
                // Written last; this write is what makes the new chunks visible to the getter.
                SolviVanCertificateLength = iCertificateLength;
            }
        }

        /// <summary>
        /// Chooses which root certificate subject the signature check uses; a missing value means
        /// pre-production.
        /// </summary>
        public static bool SolviVanUseProductionEnvironment
        {
            get
            {
                string strProp = BaseObject.XlConfiguration_get_Property(SolviVanSecurity.cszUseProductionEnvironment, cszUmapiSolviVanKey);
                if (string.IsNullOrEmpty(strProp))
                    return false; // default value
                return Boolean.Parse(strProp);
            }
            set => BaseObject.XlConfiguration_set_Property(SolviVanSecurity.cszUseProductionEnvironment, value.ToString(), cszUmapiSolviVanKey);
        }

        /// <summary>
        /// Base64 text decoded into the AES key by DecryptToken; an unset value comes back as
        /// empty, not null.
        /// </summary>
        public static string SolviVanEncryptionKey
        {
            get
            {
                return BaseObject.XlConfiguration_get_Property(SolviVanSecurity.cszEncryptionKey, cszUmapiSolviVanKey) ?? string.Empty;
            }
            set => BaseObject.XlConfiguration_set_Property(SolviVanSecurity.cszEncryptionKey, value, cszUmapiSolviVanKey);
        }

        /// <summary>
        /// Base64 IV read by DecryptToken; it must decode to 16 bytes.
        /// </summary>
        public static string SageIDIV
        {
            get
            {
                return BaseObject.XlConfiguration_get_Property(SolviVanSecurity.cszIV, cszUmapiSolviVanKey) ?? string.Empty;
            }
            set => BaseObject.XlConfiguration_set_Property(SolviVanSecurity.cszIV, value, cszUmapiSolviVanKey);
        }

        /// <summary>
        /// Stored as given; an unset value reads as empty.
        /// </summary>
        public static string SageIDFCSClientID
        {
            get
            {
                return BaseObject.XlConfiguration_get_Property(SolviVanSecurity.cszClientID, cszUmapiSolviVanKey) ?? string.Empty;
            }
            set => BaseObject.XlConfiguration_set_Property(SolviVanSecurity.cszClientID, value, cszUmapiSolviVanKey);
        }

        public static string SageIDFCSScope
        {
            get
            {
                return BaseObject.XlConfiguration_get_Property(SolviVanSecurity.cszScope, cszUmapiSolviVanKey) ?? string.Empty;
            }
            set => BaseObject.XlConfiguration_set_Property(SolviVanSecurity.cszScope, value, cszUmapiSolviVanKey);
        }

        #endregion
    }
}
