/*
 * Instance form of the settings and token logic, bound to one UMAPIUser. It reads and writes
 * through the inherited web configuration accessors, and most setters also write a localized entry
 * to that user's system audit. The constructor takes the audit culture from the user and copies
 * workgroup data into the base object. Token handling runs decryption, parsing, a signature check
 * against the environment's root certificate and then binding to AuthenticationToken, with
 * failures after decryption reported through an out message rather than exceptions. The
 * certificate setter's audit text uses a name supplied beforehand through SolviVanCertificateName.
 */
using System;
using System.Net.Mail;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;

using System.Xml;
using System.Xml.Serialization;
using System.Resources;
using System.Globalization;

using Sage.Obsidian.Shared.Schema;

using static UMAPILib.UmapiEnums;

namespace UMAPILib
{
    /// <summary>
    /// Each audited setter adds one info entry per call through m_umapiuser; the length setter and
    /// the certificate removal path add none.
    /// </summary>
    public class SolviVanSecurityWeb : BaseObject
    {
        public const string GALSAREL_IDENTITY_ROOT_PREPRODUCTION_CERTIFICATE_NAME = "GalsaRel Identity Root (Pre-Production)";
        public const string GALSAREL_IDENTITY_ROOT_PRODUCTION_CERTIFICATE_NAME = "GalsaRel Identity Root (Production)";

        public const string GALSAREL_PREPRODUCTION_SERVICES_BASE = "https://sso-staging.identity.example/sso/";
        public const string GALSAREL_PRODUCTION_SERVICES_BASE = "https://sso.identity.example/sso/";

        #region Member variables

        /// <summary>
        /// Source of both the audit log and the audit culture; assigned once in the constructor.
        /// </summary>
        UMAPIUser m_umapiuser;
        /// <summary>
        /// Used only in the certificate-installed audit text; it stays empty unless
        /// SolviVanCertificateName is set before the certificate.
        /// </summary>
        string m_sSolviVanCertificateName = "";
        /// <summary>
        /// Replaced in the constructor by the user's audit culture, so resource strings follow the
        /// user's language rather than the thread's.
        /// </summary>
        CultureInfo m_iAuditLang = CultureInfo.CurrentCulture;

        #endregion

        #region Constructors

        /// <summary>
        /// A null user throws at the culture lookup, before anything is copied into the base
        /// object.
        /// </summary>
        public SolviVanSecurityWeb(UMAPIUser _umapiuser)
        {
            m_umapiuser = _umapiuser;
            m_iAuditLang = m_umapiuser.GetAuditLanguageCulture();
            base.CopyWorkgroupInfos(_umapiuser);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Shared by all instances and created on first use; it reads the UMAPILib.Resource
        /// resources embedded in this assembly.
        /// </summary>
        static System.Resources.ResourceManager _resourceManager = null;
        static private System.Resources.ResourceManager resourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new System.Resources.ResourceManager("UMAPILib.Resource", typeof(SolviVanSecurityWeb).Assembly);
                }
                return _resourceManager;
            }
        }

        #endregion

        #region Settings Properties

        // Default UMAPI Settings Store
        const string cszUmapiSolviVanKey = "UMAPI_SOLVIVAN";

        /// <summary>
        /// Same property names and section as the static class, but reached through the web
        /// accessors of this instance.
        /// </summary>
        const string cszUseSolviVan = "SolviVan_UseSolviVan";
        const string cszCertificate = "SolviVan_Certificate";
        const string cszCertificateLength = "SolviVan_CertificateLength";
        const string cszCertificatePassword = "SolviVan_CertificatePassword";
        const string cszUseProductionEnvironment = "SolviVan_UseProductionEnvironment";
        const string cszEncryptionKey = "SolviVan_EncryptionKey";
        const string cszIV = "SolviVan_IV";
        const string cszClientID = "SolviVan_ClientID";
        const string cszScope = "SolviVan_Scope";
        #endregion

        #region public methods

        /// <summary>
        /// AES-CBC with PKCS7, using key and IV read through this instance's accessors. Decoding,
        /// key size, IV size and padding errors propagate to the caller.
        /// </summary>
        public byte[] DecryptToken(byte[] cipherToken)
        {
            string encryptionKey = SolviVanEncryptionKey;
            string iv = SageIDIV;

            // An empty key or IV (the getters turn null into empty) stops here with the
            // authentication-failed code.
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
                    // One-shot decrypt of the full buffer; the returned bytes exclude the padding.
                    clearToken = decryptor.TransformFinalBlock(cipherToken, 0, cipherToken.Length);
                }

                return clearToken;
            }
        }

        /// <summary>
        /// Each of the three stages catches its own exception and returns null with a
        /// stage-specific prefix in errorMessage, so callers test for null; the message is empty
        /// only on success.
        /// </summary>
        public AuthenticationToken DeserializeAuthenticationToken(byte[] clearTextToken, out string errorMessage)
        {
            AuthenticationToken objectFromXml;
            errorMessage = string.Empty;

            // No resolver is set, so nothing outside the token is fetched during load.
            XmlDocument doc = new XmlDocument { XmlResolver = null };

            #region load xml data

            try
            {
                using (MemoryStream clearTextStream = new MemoryStream(clearTextToken))
                {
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
                // Verification runs on the parsed DOM and must pass before binding starts.
                CheckAuthenticationTokenValidSignature(doc);
            }
            catch (Exception ex)
            {
                errorMessage = "Token signature validation failed. Exception: " + ex.Message;
                return null;
            }

            #endregion

            #region deserialize xml

            // Binding re-reads the original bytes through a new stream, since the loading stream
            // is already disposed.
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

        #endregion

        /// <summary>
        /// Signals failure only by throwing; DeserializeAuthenticationToken catches it and converts
        /// it to a message.
        /// </summary>
        private void CheckAuthenticationTokenValidSignature(XmlDocument tokenXml)
        {
            SignedXml signedXml = new SignedXml(tokenXml);
            XmlNodeList signatureNodes = tokenXml.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#");

            // Any count other than one fails, so a token with a second signature element is
            // refused with the unsigned message.
            if (signatureNodes.Count != 1)
                throw new Exception("Token was not signed.");

            signedXml.LoadXml((XmlElement)signatureNodes[0]);

            // The signature must cover the root element, since the whole document is bound later.
            if (!SolviVanSecurity.SignatureCoversRoot(signedXml, tokenXml.DocumentElement))
                throw new Exception("Token signature does not cover the whole token.");

            // With true, the signature value is checked against the certificate's key alone; no
            // chain is built at this point.
            if (!signedXml.CheckSignature(GalsaRelIdentityRootCertificate, true))
                throw new Exception("Invalid token signature.");
        }

        /// <summary>
        /// Resolved again for every call, opening and closing a root store each time. The subject
        /// depends on SolviVanUseProductionEnvironment, read through the web accessors.
        /// </summary>
        public X509Certificate2 GalsaRelIdentityRootCertificate
        {
            get
            {
                X509Certificate2 cert = null;

                X509FindType x509FindType = (X509FindType)Enum.Parse(typeof(X509FindType), "FindBySubjectName", true);
                string strCertSubject = SolviVanUseProductionEnvironment ? GALSAREL_IDENTITY_ROOT_PRODUCTION_CERTIFICATE_NAME : GALSAREL_IDENTITY_ROOT_PREPRODUCTION_CERTIFICATE_NAME;

                X509Store x509Store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                x509Store.Open(OpenFlags.OpenExistingOnly);

                try
                {
                    // Indexing an empty result throws when nothing matches, which moves the lookup
                    // to the current user's store in the catch.
                    cert = x509Store.Certificates.Find(x509FindType, strCertSubject, true)[0];
                    return cert;
                }
                catch
                {
                    x509Store.Close();

                    x509Store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                    x509Store.Open(OpenFlags.OpenExistingOnly);

                    // Because validOnly is true, a certificate that is present but not valid is
                    // skipped, and that also ends in the not-found error.
                    X509Certificate2Collection col = x509Store.Certificates.Find(x509FindType, strCertSubject, true);
                    if (col.Count == 0)
                        throw new Exception(String.Format("Valid certificate '{0}' not found in the certificates store", strCertSubject));

                    cert = col[0];
                    return cert;
                }
                finally
                {
                    // Closes the store opened last, whether that is the machine or the user store.
                    x509Store.Close();
                }
            }
        }
        /// <summary>
        /// Rejects blank input first; otherwise true only when MailAddress parses the input and its
        /// Address equals the input exactly, so a display name or surrounding spaces give false.
        /// </summary>
        public bool IsValidEmailAddress(string email)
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
        /// A missing value reads as false. The setter stores "True" or "False" and picks the audit
        /// text by that same word, so resources ending in .True and .False are both needed.
        /// </summary>
        public bool SolviVanEnabled
        {
            get
            {
                string strProperty;

                strProperty = XlConfiguration_get_Property_Web(cszUseSolviVan, cszUmapiSolviVanKey);
                if (string.IsNullOrEmpty(strProperty))
                    strProperty = false.ToString();

                return Boolean.Parse(strProperty);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszUseSolviVan, value.ToString(), cszUmapiSolviVanKey);

                // The bool-specific text is placed inside the general settings-changed message;
                // setting true looks up UMAPISettingSolviVan.SolviVanEnabled.True.
                string strLog = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSolviVan", m_iAuditLang),
                (String.Format(resourceManager.GetString(String.Format("UMAPISettingSolviVan.SolviVanEnabled.{0}", value.ToString()), m_iAuditLang))));

                m_umapiuser.SystemAudit.AddSystemInfoLog(strLog);
            }
        }

        /// <summary>
        /// 0 means no certificate; unparsable text also gives 0. The setter is not audited even
        /// though the certificate setter calls it twice.
        /// </summary>
        public int SolviVanCertificateLength
        {

            get
            {
                int iSolviVanCertificateLength = 0;
                string strProperty = XlConfiguration_get_Property_Web(cszCertificateLength, cszUmapiSolviVanKey);
                if (!string.IsNullOrEmpty(strProperty))
                    Int32.TryParse(strProperty, out iSolviVanCertificateLength);
                return iSolviVanCertificateLength;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszCertificateLength, value.ToString(), cszUmapiSolviVanKey);
            }
        }

        /// <summary>
        /// The audit entry records only that a password was set, never its value.
        /// </summary>
        public String SolviVanCertificatePassword
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszCertificatePassword, cszUmapiSolviVanKey) ?? string.Empty;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszCertificatePassword, value, cszUmapiSolviVanKey);

                string strLog = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSolviVan", m_iAuditLang),
                    resourceManager.GetString("UMAPISettingSolviVan.CertificatePasswordSet", m_iAuditLang));

                m_umapiuser.SystemAudit.AddSystemInfoLog(strLog);
            }
        }

        /// <summary>
        /// Write-only; set it before assigning SolviVanCertificate so the install audit names the
        /// certificate.
        /// </summary>
        public String SolviVanCertificateName
        {
            set { m_sSolviVanCertificateName = value; }
        }

        /// <summary>
        /// Rebuilt from 450-character chunks in sections UMAPI_SOLVIVAN1, UMAPI_SOLVIVAN2 and onward.
        /// For length 451, 451 / 450 is 1 with remainder 1, so 2 chunks are read.
        /// </summary>
        public string SolviVanCertificate
        {
            get
            {
                // concatenate all the chunks to rebuild the certificate
                int iSolviVanCertificateLength = SolviVanCertificateLength;
                if (iSolviVanCertificateLength == 0)
                    return null;

                int iNbOfChunk = iSolviVanCertificateLength / 450;
                if ((iSolviVanCertificateLength % 450) > 0)
                    iNbOfChunk++;

                System.Text.StringBuilder sb = new System.Text.StringBuilder(iSolviVanCertificateLength);
                for (int i = 1; i <= iNbOfChunk; i++)
                {
                    String strCertificateChunk = XlConfiguration_get_Property_Web(cszCertificate, cszUmapiSolviVanKey + i.ToString());
                    // A gap in the chunks yields null for the whole certificate.
                    if (string.IsNullOrEmpty(strCertificateChunk))
                        return null;
                    sb.Append(strCertificateChunk);
                }

                return sb.ToString();
            }
            set
            {
                // Zeroing the length first keeps readers from combining old and new chunks during
                // the write; an interrupted write leaves the certificate read as absent.
                SolviVanCertificateLength = 0;  // reset length must call first!
                // Clearing the certificate returns here, so removing it writes no audit entry.
                if (String.IsNullOrEmpty(value)) // no certificate
                    return;

                // break the certificate into chunk of 450 chars and save it - also save the length
                int iCertificateLength = value.Length;
                // For 451 characters, section 1 gets 450 and section 2 gets the last 1.
                int iNbOfChunk = iCertificateLength / 450;
                for (int i = 1; i <= iNbOfChunk; i++)
                    XlConfiguration_set_Property_Web(cszCertificate, value.Substring(450 * (i - 1), 450), cszUmapiSolviVanKey + i.ToString());
                if ((iCertificateLength % 450) > 0)
                    XlConfiguration_set_Property_Web(cszCertificate, value.Substring(450 * iNbOfChunk),
                        cszUmapiSolviVanKey + (iNbOfChunk + 1).ToString());
                // This final length write makes the new chunks visible to readers.
                SolviVanCertificateLength = iCertificateLength;

                // The message names m_sSolviVanCertificateName, which is empty unless it was set
                // through SolviVanCertificateName beforehand.
                string strLog = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSolviVan", m_iAuditLang),
                    String.Format(resourceManager.GetString("UMAPISettingSolviVan.CertificateInstalled", m_iAuditLang), m_sSolviVanCertificateName));

                m_umapiuser.SystemAudit.AddSystemInfoLog(strLog);
            }
        }

        /// <summary>
        /// A missing value reads as pre-production; the audit text is chosen by the True or False
        /// suffix, as in SolviVanEnabled.
        /// </summary>
        public bool SolviVanUseProductionEnvironment
        {
            get
            {
                string strProp = XlConfiguration_get_Property_Web(cszUseProductionEnvironment, cszUmapiSolviVanKey);
                if (String.IsNullOrEmpty(strProp))
                    return false; // default value
                return Boolean.Parse(strProp);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszUseProductionEnvironment, value.ToString(), cszUmapiSolviVanKey);

                string strLog = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSolviVan", m_iAuditLang),
                    String.Format(resourceManager.GetString(String.Format("UMAPISettingSolviVan.ProductionEnvironment.{0}", value.ToString()), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(strLog);
            }
        }

        /// <summary>
        /// The audit notes only that the key changed; the key itself stays out of the log.
        /// </summary>
        public string SolviVanEncryptionKey
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszEncryptionKey, cszUmapiSolviVanKey) ?? string.Empty;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszEncryptionKey, value, cszUmapiSolviVanKey);

                string strLog = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSolviVan", m_iAuditLang),
                    resourceManager.GetString("UMAPISettingSolviVan.EncryptionKeyChanged", m_iAuditLang));

                m_umapiuser.SystemAudit.AddSystemInfoLog(strLog);
            }
        }

        /// <summary>
        /// IV read by DecryptToken; like the key, its value is kept out of the audit text.
        /// </summary>
        public string SageIDIV
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszIV, cszUmapiSolviVanKey) ?? string.Empty;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszIV, value, cszUmapiSolviVanKey);

                string strLog = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSolviVan", m_iAuditLang),
                    resourceManager.GetString("UMAPISettingSolviVan.IVChanged", m_iAuditLang));

                m_umapiuser.SystemAudit.AddSystemInfoLog(strLog);
            }
        }

        /// <summary>
        /// Unlike the key and IV, the new client id value is written into the audit text.
        /// </summary>
        public string SageIDFCSClientID
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszClientID, cszUmapiSolviVanKey) ?? string.Empty;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszClientID, value, cszUmapiSolviVanKey);

                string strLog = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSolviVan", m_iAuditLang),
                    String.Format(resourceManager.GetString("UMAPISettingSolviVan.FCSClientIDChanged", m_iAuditLang), value));

                m_umapiuser.SystemAudit.AddSystemInfoLog(strLog);
            }
        }

        /// <summary>
        /// The new scope value is also included in the audit message.
        /// </summary>
        public string SageIDFCSScope
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszScope, cszUmapiSolviVanKey) ?? string.Empty;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszScope, value, cszUmapiSolviVanKey);

                string strLog = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSolviVan", m_iAuditLang),
                    String.Format(resourceManager.GetString("UMAPISettingSolviVan.FCSScopeChanged", m_iAuditLang), value));

                m_umapiuser.SystemAudit.AddSystemInfoLog(strLog);
            }
        }

        #endregion
    }
}
