/*
 * Stores and reads per-service SAML sign-on settings through the inherited
 * XlConfiguration_get_Property_Web / XlConfiguration_set_Property_Web accessors, and writes an
 * audit line for most changes. A service name is first checked against ListService, then used as
 * the key into parallel dictionaries: one gives the setting's property name and cszUmapiSAMLKey
 * gives the second argument for the accessor. Certificates are too long for one field, so they are
 * split into 450-character chunks under numbered keys, with a separate length field that tells the
 * reader how many chunks to join. Audit text comes from the shared resource manager in the audit
 * culture of the UMAPIUser passed to the constructor. SetCertificateName must be called for a
 * service before SetCertificate, because the certificate audit message reads that name.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using System.Globalization;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Resources;

namespace UMAPILib
{
    public class SAMLSecurityWeb : BaseObject
    {
        #region Member Variable
        /// <summary>
        /// Property name of the global on/off switch; it is always stored under the "ALL" key,
        /// never per service.
        /// </summary>
        const string cszUseSaml = "SAML_UseSAML";
        private UMAPIUser m_umapiuser;
        /// <summary>
        /// Backing field for the lazily created resourceManager; it is static, so all instances
        /// share it.
        /// </summary>
        private static System.Resources.ResourceManager _resourceManager;

        /// <summary>
        /// Valid service names are the values of this map; every getter and setter below checks
        /// membership with ContainsValue, and the names match the keys of the dictionaries that
        /// follow.
        /// </summary>
        public Dictionary<int, string> ListService = new Dictionary<int, string>() { { 0, "ALL" }, { 1, "SXSC" }, { 2, "SCSDTS" }, { 3, "SXBEONLINEBANKING" }, { 4, "SXBEADMINISTRATION" }, { 5, "Sage XRT Advanced" }, { 6, "XRTeBanking" }, { 7, "VIEWANDSIGN" } };

        /// <summary>
        /// Maps each service name to the second argument given to the configuration accessors, so
        /// each service's settings stay apart; certificate chunks append a chunk number to it.
        /// </summary>
        private Dictionary<string, string> cszUmapiSAMLKey = new Dictionary<string, string>() { { "ALL", "UMAPI_SAML" }, { "SXSC", "UMAPI_SAML_A" }, { "SCSDTS", "UMAPI_SAML_B" }, { "SXBEONLINEBANKING", "UMAPI_SAML_C" }, { "SXBEADMINISTRATION", "UMAPI_SAML_D" }, { "Sage XRT Advanced", "UMAPI_SAML_E" }, { "XRTeBanking", "UMAPI_SAML_F" }, { "VIEWANDSIGN", "UMAPI_SAML_G" } };

        /// <summary>
        /// Each of these maps gives the property name of one setting for a service; a setting is
        /// addressed by the pair (property name, cszUmapiSAMLKey value).
        /// </summary>
        private Dictionary<string, string> cszIdProvSsoUrl = new Dictionary<string, string>() { { "ALL", "SAML_IdProvSsoUrl" }, { "SXSC", "SAML_IdProvSsoUrl_A" }, { "SCSDTS", "SAML_IdProvSsoUrl_B" }, { "SXBEONLINEBANKING", "SAML_IdProvSsoUrl_C" }, { "SXBEADMINISTRATION", "SAML_IdProvSsoUrl_D" }, { "Sage XRT Advanced", "SAML_IdProvSsoUrl_E" }, { "XRTeBanking", "SAML_IdProvSsoUrl_F" }, { "VIEWANDSIGN", "SAML_IdProvSsoUrl_G" } };
        private Dictionary<string, string> cszIdProvIdent = new Dictionary<string, string>() { { "ALL", "SAML_IdProvIdent" }, { "SXSC", "SAML_IdProvIdent_A" }, { "SCSDTS", "SAML_IdProvIdent_B" }, { "SXBEONLINEBANKING", "SAML_IdProvIdent_C" }, { "SXBEADMINISTRATION", "SAML_IdProvIdent_D" }, { "Sage XRT Advanced", "SAML_IdProvIdent_E" }, { "XRTeBanking", "SAML_IdProvIdent_F" }, { "VIEWANDSIGN", "SAML_IdProvIdent_G" } };
        private Dictionary<string, string> cszSrvProvIdent = new Dictionary<string, string>() { { "ALL", "SAML_SrvProvIdent" }, { "SXSC", "SAML_SrvProvIdent_A" }, { "SCSDTS", "SAML_SrvProvIdent_B" }, { "SXBEONLINEBANKING", "SAML_SrvProvIdent_C" }, { "SXBEADMINISTRATION", "SAML_SrvProvIdent_D" }, { "Sage XRT Advanced", "SAML_SrvProvIdent_E" }, { "XRTeBanking", "SAML_SrvProvIdent_F" }, { "VIEWANDSIGN", "SAML_SrvProvIdent_G" } };

        private Dictionary<string, string> cszMetaData = new Dictionary<string, string>() { { "ALL", "SAML_MetaData" }, { "SXSC", "SAML_MetaData_A" }, { "SCSDTS", "SAML_MetaData_B" }, { "SXBEONLINEBANKING", "SAML_MetaData_C" }, { "SXBEADMINISTRATION", "SAML_MetaData_D" }, { "Sage XRT Advanced", "SAML_MetaData_E" }, { "XRTeBanking", "SAML_MetaData_F" }, { "VIEWANDSIGN", "SAML_MetaData_G" } };
        private Dictionary<string, string> cszCookie = new Dictionary<string, string>() { { "ALL", "SAML_Cookie" }, { "SXSC", "SAML_Cookie_A" }, { "SCSDTS", "SAML_Cookie_B" }, { "SXBEONLINEBANKING", "SAML_Cookie_C" }, { "SXBEADMINISTRATION", "SAML_Cookie_D" }, { "Sage XRT Advanced", "SAML_Cookie_E" }, { "XRTeBanking", "SAML_Cookie_F" }, { "VIEWANDSIGN", "SAML_Cookie_G" } };
        private Dictionary<string, string> cszCertificate = new Dictionary<string, string>() { { "ALL", "SAML_Certificate" }, { "SXSC", "SAML_Certificate_A" }, { "SCSDTS", "SAML_Certificate_B" }, { "SXBEONLINEBANKING", "SAML_Certificate_C" }, { "SXBEADMINISTRATION", "SAML_Certificate_D" }, { "Sage XRT Advanced", "SAML_Certificate_E" }, { "XRTeBanking", "SAML_Certificate_F" }, { "VIEWANDSIGN", "SAML_Certificate_G" } };
        /// <summary>
        /// Holds the property name of the stored certificate length, which GetCertificate uses to
        /// work out how many 450-character chunks to read back.
        /// </summary>
        private Dictionary<string, string> cszCertificateLength = new Dictionary<string, string>() { { "ALL", "SAML_CertificateLength" }, { "SXSC", "SAML_CertificateLength_A" }, { "SCSDTS", "SAML_CertificateLength_B" }, { "SXBEONLINEBANKING", "SAML_CertificateLength_C" }, { "SXBEADMINISTRATION", "SAML_CertificateLength_D" }, { "Sage XRT Advanced", "SAML_CertificateLength_E" }, { "XRTeBanking", "SAML_CertificateLength_F" }, { "VIEWANDSIGN", "SAML_CertificateLength_G" } };

        /// <summary>
        /// Display names of certificates by service, filled only by SetCertificateName and read
        /// only by the SetCertificate audit message.
        /// </summary>
        private Dictionary<string, string> m_dicCertificateName = new Dictionary<string, string>();

        /// <summary>
        /// Starts as the current culture but is replaced in the constructor by the user's audit
        /// culture.
        /// </summary>
        private CultureInfo m_iAuditLang = CultureInfo.CurrentCulture;
        #endregion

        #region Constructor and Destructor
        public SAMLSecurityWeb(UMAPIUser _umapiuser)
        {
            m_umapiuser = _umapiuser;
            // The audit culture is read before CopyWorkgroupInfos, so m_umapiuser must be non-null
            // or construction fails here.
            m_iAuditLang = m_umapiuser.GetAuditLanguageCulture();
            CopyWorkgroupInfos(_umapiuser);
        }

        /// <summary>
        /// Created on first access from the "UMAPILib.Resource" resources in this assembly, then
        /// reused for every later audit message.
        /// </summary>
        private static System.Resources.ResourceManager resourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new System.Resources.ResourceManager("UMAPILib.Resource", typeof(SAMLSecurityWeb).Assembly);
                }

                return _resourceManager;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns false for null, empty or whitespace input without trying to parse it.
        /// </summary>
        public bool IsValidEmailAddress(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;
            try
            {
                var mailAddress = new System.Net.Mail.MailAddress(email);
                return mailAddress.Address == email;
            }
            catch
            {
                // Any parse exception, such as a FormatException, is reported as an invalid
                // address instead of being thrown.
                return false;
            }
        }
        #endregion

        #region Property

        public bool Enabled
        {
            get
            {
                // A missing or empty value counts as false, but any other text that is not "True"
                // or "False" makes Boolean.Parse throw FormatException.
                string p_strBool = XlConfiguration_get_Property_Web(cszUseSaml, cszUmapiSAMLKey["ALL"]);
                if (string.IsNullOrEmpty(p_strBool))
                {
                    p_strBool = false.ToString();
                }

                return Boolean.Parse(p_strBool);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszUseSaml, value.ToString(), cszUmapiSAMLKey["ALL"]);

                // The resource key is built from the bool, giving "UMAPISettingSAML.Enabled.True"
                // or "UMAPISettingSAML.Enabled.False".
                string strAuditMessage = string.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSAML", m_iAuditLang), string.Format(resourceManager.GetString($"UMAPISettingSAML.Enabled.{value.ToString()}", m_iAuditLang)));
                m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
            }
        }

        /// <summary>
        /// Returns 0 when the length field is missing, empty or not an integer, because TryParse
        /// leaves the out value at 0 on failure; unknown services throw.
        /// </summary>
        public int GetCertificateLength(string p_strService)
        {
            int p_nCertificateLength = 0;

            if (ListService.ContainsValue(p_strService))
            {
                string p_strField = XlConfiguration_get_Property_Web(cszCertificateLength[p_strService], cszUmapiSAMLKey[p_strService]);

                if (!string.IsNullOrEmpty(p_strField))
                {
                    int.TryParse(p_strField, out p_nCertificateLength);
                }
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }

            return p_nCertificateLength;
        }

        public void SetCertificateLength(string p_strService, int value)
        {
            if (ListService.ContainsValue(p_strService))
            {
                XlConfiguration_set_Property_Web(cszCertificateLength[p_strService], value.ToString(), cszUmapiSAMLKey[p_strService]);
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }

        }

        /// <summary>
        /// Adds or overwrites the name for the service without checking it against ListService, so
        /// any key is accepted.
        /// </summary>
        public void SetCertificateName(string p_strService, string value)
        {
            if (!m_dicCertificateName.ContainsKey(p_strService)) m_dicCertificateName.Add(p_strService, value);
            else m_dicCertificateName[p_strService] = value;
        }

        /// <summary>
        /// Returns null when the length is 0 or any chunk is missing or empty, so a partly written
        /// certificate is never returned.
        /// </summary>
        public string GetCertificate(string p_strService)
        {
            if (ListService.ContainsValue(p_strService))
            {
                int p_nCertificateLength = GetCertificateLength(p_strService);

                if (p_nCertificateLength == 0) return null;

                // Rounds up to whole chunks: a length of 1000 gives 1000 / 450 = 2 with remainder
                // 100, so 3 chunks are read.
                int p_nTotalField = p_nCertificateLength / 450;
                if (p_nCertificateLength % 450 > 0) p_nTotalField++;

                StringBuilder sbCertificate = new StringBuilder(p_nCertificateLength);
                for (int i = 1; i <= p_nTotalField; i++)
                {
                    // Chunk keys are 1-based; for service "SXSC" and i = 3 the second argument is
                    // "UMAPI_SAML_A3".
                    string p_strField = XlConfiguration_get_Property_Web(cszCertificate[p_strService], cszUmapiSAMLKey[p_strService] + i.ToString());

                    // Only as many chunks as the stored length calls for are read, so fields with
                    // higher numbers are ignored.
                    if (string.IsNullOrEmpty(p_strField)) return null;

                    sbCertificate.Append(p_strField);
                }
                return sbCertificate.ToString();
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        public void SetCertificate(string p_strService, string value)
        {
            if (ListService.ContainsValue(p_strService))
            {
                // reset certificate length
                SetCertificateLength(p_strService, 0);

                // The length was set to 0 just before, so a null or empty value leaves the
                // certificate reading as absent, and if a later write fails GetCertificate returns
                // null instead of mixing old and new chunks.
                if (string.IsNullOrEmpty(value)) return;

                int p_nCertificateLength = value.Length;

                // Counts full 450-character chunks only; the remainder is written separately
                // below. For 1000 characters this writes chunks 1 and 2 here.
                int p_nTotalField = p_nCertificateLength / 450;

                for (int i = 1; i <= p_nTotalField; i++)
                {
                    XlConfiguration_set_Property_Web(cszCertificate[p_strService], value.Substring((450 * (i - 1)), 450), cszUmapiSAMLKey[p_strService] + i.ToString());
                }

                // Writes the shorter last chunk; for 1000 characters this is chunk 3 holding
                // characters 900 to 999, which matches the round-up in GetCertificate.
                if (p_nCertificateLength % 450 > 0)
                {
                    XlConfiguration_set_Property_Web(cszCertificate[p_strService], value.Substring(450 * p_nTotalField), cszUmapiSAMLKey[p_strService] + (p_nTotalField + 1).ToString());
                }

                // update certificate length
                SetCertificateLength(p_strService, p_nCertificateLength);

                // The certificate is already stored at this point; if no name was set for the
                // service, this dictionary lookup throws KeyNotFoundException.
                string strAuditMessage = string.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSAML", m_iAuditLang), string.Format(resourceManager.GetString("UMAPISettingSAML.CertificateInstalled", m_iAuditLang), m_dicCertificateName[p_strService]));
                m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        /// <summary>
        /// Falls back to "E-Mail-Addresses" when nothing is stored or the stored value is empty.
        /// </summary>
        public string GetMetaData(string p_strService)
        {
            if (ListService.ContainsValue(p_strService))
            {
                string p_strField = XlConfiguration_get_Property_Web(cszMetaData[p_strService], cszUmapiSAMLKey[p_strService]);

                if (string.IsNullOrEmpty(p_strField)) return @"E-Mail-Addresses";

                return p_strField;
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        public void SetMetaData(string p_strService, string value)
        {
            if (ListService.ContainsValue(p_strService))
            {
                // value.ToString() throws NullReferenceException for a null value, so null cannot
                // be stored here.
                XlConfiguration_set_Property_Web(cszMetaData[p_strService], value.ToString(), cszUmapiSAMLKey[p_strService]);

                string strAuditMessage = string.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSAML", m_iAuditLang), string.Format(resourceManager.GetString("UMAPISettingSAML.MetaData", m_iAuditLang), value));
                m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        public string GetCookie(string p_strService)
        {
            if (ListService.ContainsValue(p_strService))
            {
                string p_strField = XlConfiguration_get_Property_Web(cszCookie[p_strService], cszUmapiSAMLKey[p_strService]);

                // Falls back to "_saml_idp" when the stored cookie name is null or empty.
                if (string.IsNullOrEmpty(p_strField)) return @"_saml_idp";

                return p_strField;
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        public void SetCookie(string p_strService, string value)
        {
            if (ListService.ContainsValue(p_strService))
            {
                XlConfiguration_set_Property_Web(cszCookie[p_strService], value.ToString(), cszUmapiSAMLKey[p_strService]);

                string strAuditMessage = string.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSAML", m_iAuditLang), string.Format(resourceManager.GetString("UMAPISettingSAML.Cookie", m_iAuditLang), value));
                m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        /// <summary>
        /// Returns an empty string instead of null when no URL is stored; unlike the metadata and
        /// cookie getters, there is no default value.
        /// </summary>
        public string GetIdProvSsoUrl(string p_strService)
        {
            if (ListService.ContainsValue(p_strService))
            {
                return XlConfiguration_get_Property_Web(cszIdProvSsoUrl[p_strService], cszUmapiSAMLKey[p_strService])
                        ?? string.Empty;
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        public void SetIdProvSsoUrl(string p_strService, string value)
        {
            if (ListService.ContainsValue(p_strService))
            {
                XlConfiguration_set_Property_Web(cszIdProvSsoUrl[p_strService], value, cszUmapiSAMLKey[p_strService]);

                string strAuditMessage = string.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSAML", m_iAuditLang), string.Format(resourceManager.GetString("UMAPISettingSAML.IdProvSsoUrl", m_iAuditLang), value));
                m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        public string GetIdProvIdent(string p_strService)
        {
            if (ListService.ContainsValue(p_strService))
            {
                // A stored empty string comes back unchanged; only null is turned into an empty
                // string.
                return XlConfiguration_get_Property_Web(cszIdProvIdent[p_strService], cszUmapiSAMLKey[p_strService])
                    ?? string.Empty;
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        public void SetIdProvIdent(string p_strService, string value)
        {
            if (ListService.ContainsValue(p_strService))
            {
                XlConfiguration_set_Property_Web(cszIdProvIdent[p_strService], value, cszUmapiSAMLKey[p_strService]);

                // The audit text records only that this identifier changed, without its new value,
                // unlike the URL, metadata and cookie setters.
                string strAuditMessage = string.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSAML", m_iAuditLang), resourceManager.GetString("UMAPISettingSAML.IdProvIdent", m_iAuditLang));
                m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        public string GetSrvProvIdent(string p_strService)
        {
            if (ListService.ContainsValue(p_strService))
            {
                return XlConfiguration_get_Property_Web(cszSrvProvIdent[p_strService], cszUmapiSAMLKey[p_strService])
                    ?? string.Empty;
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        public void SetSrvProvIdent(string p_strService, string value)
        {
            if (ListService.ContainsValue(p_strService))
            {
                XlConfiguration_set_Property_Web(cszSrvProvIdent[p_strService], value, cszUmapiSAMLKey[p_strService]);

                // Like SetIdProvIdent, the audit message leaves out the new identifier value.
                string strAuditMessage = string.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSAML", m_iAuditLang), resourceManager.GetString("UMAPISettingSAML.SrvProvIdent", m_iAuditLang));
                m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
            }
            else
            {
                throw new Exception(@"Unknown Service [" + p_strService + "]");
            }
        }

        #endregion
   }
}
