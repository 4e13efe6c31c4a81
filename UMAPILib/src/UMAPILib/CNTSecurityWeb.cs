/*
 * Stores the custom and secondary LDAP server settings, authenticates accounts against Windows
 * (WinNT) or a custom LDAP server, and resolves users, groups and domain names in Active Directory
 * and on that server. Each setting property reads or writes a string through the base class
 * configuration calls and falls back to a default when the value is empty. Each setter writes a
 * localized audit entry through the UMAPIUser given to the first constructor. Every custom-LDAP
 * operation starts with the public BindToLDAP, which tries the primary server and, on one specific
 * failure, the secondary; the caller disposes the connection it returns. Active Directory lookups
 * walk the domains that ADDomains enumerates, turn DNs into dotted names with GetDomainNameByPath
 * and then into short names with GetShortDomainName. Where nested groups are followed, a stack and
 * a visited list make sure each group is expanded only once.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Resources;
using System.Globalization;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using System.DirectoryServices.ActiveDirectory;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceModel;
using System.Runtime.InteropServices;
using SearchScope = System.DirectoryServices.Protocols.SearchScope;

namespace UMAPILib
{
    /// <summary>
    /// Only the UMAPIUser constructor sets m_umapiuser and m_iAuditLang. Objects built with the
    /// other two constructors can read settings and authenticate, but every setting setter
    /// dereferences m_umapiuser to write its audit entry.
    /// </summary>
    [ComVisible(false)]
    public class CNTSecurityWeb : BaseObject
    {
        /// <summary>
        /// Passed as the extra argument to every read and write of a secondary-server setting. The
        /// custom (primary) server settings are stored without it.
        /// </summary>
        private const string cszUmapiLdapSecondaryKey = "UMAPI_LDAP_SECONDARY";
        /// <summary>
        /// Configuration keys. The NTS_Sec* names hold the secondary server's switch, host, port,
        /// SSL flag, credentials type, bind DN and password. The user and group classes, the ID
        /// attribute, the member attribute and the base DN exist only once and serve whichever
        /// server is bound.
        /// </summary>
        private const string cszNTSecurityUseCustomLDAPServer = "NTS_UseLDAP";
        private const string cszNTSecurityUseSecondaryLDAPServer = "NTS_UseSecLDAP";
        private const string cszNTSecurityCustomLDAPServerHost = "NTS_LDAPHost";
        private const string cszNTSecuritySecondaryLDAPServerHost = "NTS_SecLDAPHost";
        private const string cszNTSecurityCustomLDAPServerPort = "NTS_LDAPPort";
        private const string cszNTSecuritySecondaryLDAPServerPort = "NTS_SecLDAPPort";
        private const string cszNTSecurityCustomLDAPServerUserIDName = "NTS_LDAPUserIDName";
        private const string cszNTSecurityCustomLDAPServerUserObjectClass = "NTS_LDAPUserClass";
        private const string cszNTSecurityCustomLDAPServerGroupObjectClass = "NTS_LDAPGroupClass";
        private const string cszNTSecurityCustomLDAPServerGroupMemberAttribute = "NTS_LDAPGroupMembAttr";
        private const string cszNTSecurityCustomLDAPServerBaseDN = "NTS_LDAPBaseDN";
        private const string cszNTSecurityCustomLDAPServerUseSSL = "NTS_LDAPUseSSL";
        private const string cszNTSecuritySecondaryLDAPServerUseSSL = "NTS_SecLDAPUseSSL";
        private const string cszNTSecurityCustomLDAPServerCredentialsType = "NTS_LDAPCredType";
        private const string cszNTSecuritySecondaryLDAPServerCredentialsType = "NTS_SecLDAPCredType";
        private const string cszNTSecurityCustomLDAPServerBindDN = "NTS_LDAPBindDN";
        private const string cszNTSecuritySecondaryLDAPServerBindDN = "NTS_SecLDAPBindDN";
        private const string cszNTSecurityCustomLDAPServerBindPassword = "NTS_LDAPBindPass";
        private const string cszNTSecuritySecondaryLDAPServerBindPassword = "NTS_SecLDAPBindPass";

        /// <summary>
        /// Source of the audit culture and of SystemAudit, where every setting setter writes its
        /// entry.
        /// </summary>
        private UMAPIUser m_umapiuser;

        /// <summary>
        /// Created on first use by resourceManager and shared by all instances. It supplies the
        /// localized audit text templates.
        /// </summary>
        static ResourceManager _resourceManager = null;
        /// <summary>
        /// While this is empty, each custom-server setter writes its own audit entry. Once
        /// NewCustomLDAPServer sets a name, those per-field entries are skipped, and the name
        /// appears only in the UseCustomLDAPServer audit text.
        /// </summary>
        private string m_sNewCustomLDAPServer = "";
        /// <summary>
        /// Plays the same role for the secondary-server setters and UseSecondaryLDAPServer.
        /// </summary>
        private string m_sNewSecondaryLDAPServer = "";
        private CultureInfo m_iAuditLang = CultureInfo.CurrentCulture;
        public CNTSecurityWeb(UMAPIUser _umapiuser)
        {
            this.m_umapiuser = _umapiuser;
            // Replaces the CurrentCulture default so that audit texts follow the user's audit
            // language.
            this.m_iAuditLang = m_umapiuser.GetAuditLanguageCulture();
            CopyWorkgroupInfos(_umapiuser);
        }
        private static ResourceManager resourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("UMAPILib.Resource", typeof(CNTSecurityWeb).Assembly);
                }
                return _resourceManager;
            }
        }
        /// <summary>
        /// Receives one row per candidate found by a CN search. Column 0 holds the name that was
        /// entered, column 1 DOMAIN\SAMNAME, and column 2 the short domain followed by the OU path,
        /// each part ending in a backslash. The string it returns becomes the validated entry name.
        /// </summary>
        public delegate string OnMultipleEntriesAvailable(string [,]entries);
        /// <summary>
        /// Write-only: the name is kept just for the audit texts described at
        /// m_sNewCustomLDAPServer.
        /// </summary>
        public String NewCustomLDAPServer { set { m_sNewCustomLDAPServer = value; } }
        public String NewSecondaryLDAPServer { set { m_sNewSecondaryLDAPServer = value; } }
        public bool UseCustomLDAPServer
        {
            get
            {
                // A missing or empty value means off. Boolean.Parse ignores letter case, but any
                // stored text other than true or false makes it throw FormatException.
                String sUseLDAP = XlConfiguration_get_Property_Web(cszNTSecurityUseCustomLDAPServer);
                if (sUseLDAP == null || 0 == sUseLDAP.Length)
                {
                    sUseLDAP = "false";
                }
                return Boolean.Parse(sUseLDAP);
            }
            set 
            {
                XlConfiguration_set_Property_Web (cszNTSecurityUseCustomLDAPServer, value.ToString());
                // The value chooses the inner resource key: true gives
                // UMAPISettingLDAP.UseCustomLDAPServer.True. That text is filled with the pending
                // server name and then wrapped in the Audit.UMAPIChangeSettingsLDAP template.
                // Unlike the other custom setters, this one always audits, whether or not a name
                // is pending.
                string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString(String.Format("UMAPISettingLDAP.UseCustomLDAPServer.{0}", value.ToString()), m_iAuditLang), m_sNewCustomLDAPServer));
                m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
            }
        }
        public bool UseSecondaryLDAPServer
        {
            get
            {
                String sUseLDAP = XlConfiguration_get_Property_Web(cszNTSecurityUseSecondaryLDAPServer, cszUmapiLdapSecondaryKey);
                if (sUseLDAP == null || 0 == sUseLDAP.Length)
                {
                    sUseLDAP = "false";
                }
                return Boolean.Parse(sUseLDAP);
            }
            set
            {
                // Stored with the secondary key like every other NTS_Sec* setting. As for
                // UseCustomLDAPServer, the audit below is always written.
                XlConfiguration_set_Property_Web(cszNTSecurityUseSecondaryLDAPServer, value.ToString(), cszUmapiLdapSecondaryKey);
                String strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString(String.Format("UMAPISettingLDAP.UseSecondaryLDAPServer.{0}", value.ToString()), m_iAuditLang), m_sNewSecondaryLDAPServer));
                m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
            }
        }
        
        public string CustomLDAPServerHost
        {
            get
            {
                // An unset host reads as an empty string, never null, so callers can format it
                // without a null check.
                String sLDAPServerHost = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerHost);
                if (sLDAPServerHost == null || 0 == sLDAPServerHost.Length)
                {
                    sLDAPServerHost = "";
                }
                return sLDAPServerHost;
            }
            set 
            {
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerHost, value);
                // The per-field audit is skipped while a new server name is pending. The same test
                // guards the other custom-server setters below.
                if (m_sNewCustomLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.CustomLDAPServerHost", m_iAuditLang), value));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }
        public string SecondaryLDAPServerHost
        {
            get
            {
                // Read with the secondary key, so an unset secondary host is empty even when the
                // primary host is set.
                String sLDAPServerHost = XlConfiguration_get_Property_Web(cszNTSecuritySecondaryLDAPServerHost, cszUmapiLdapSecondaryKey);
                if (sLDAPServerHost == null || 0 == sLDAPServerHost.Length)
                {
                    sLDAPServerHost = "";
                }
                return sLDAPServerHost;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszNTSecuritySecondaryLDAPServerHost, value, cszUmapiLdapSecondaryKey);
                if (m_sNewSecondaryLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.SecondaryLDAPServerHost", m_iAuditLang), value));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }

        public int CustomLDAPServerPort
        {
            get 
            {
                // An unset port falls back to 389. Any non-numeric stored text makes int.Parse
                // throw FormatException, which reaches the caller.
                String sLDAPServerPort = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerPort);
                if (sLDAPServerPort == null || 0 == sLDAPServerPort.Length)
                {
                    sLDAPServerPort = "389";
                }
                return int.Parse(sLDAPServerPort);
            }
            set 
            {
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerPort, value.ToString());
                if (m_sNewCustomLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.CustomLDAPServerPort", m_iAuditLang), value.ToString()));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }

            }
        }
        public int SecondaryLDAPServerPort
        {
            get
            {
                // The secondary server has the same 389 fallback and the same parse rule.
                String sLDAPServerPort = XlConfiguration_get_Property_Web(cszNTSecuritySecondaryLDAPServerPort, cszUmapiLdapSecondaryKey);
                if (sLDAPServerPort == null || 0 == sLDAPServerPort.Length)
                {
                    sLDAPServerPort = "389";
                }
                return int.Parse(sLDAPServerPort);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszNTSecuritySecondaryLDAPServerPort, value.ToString(), cszUmapiLdapSecondaryKey);
                if (m_sNewSecondaryLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.SecondaryLDAPServerPort", m_iAuditLang), value.ToString()));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }

            }
        }

        public bool CustomLDAPServerUseSSL
        {
            get 
            {
                // Unset means a plain connection (false). The setter stores True or False, and
                // Boolean.Parse reads either back.
                String sUseSSL = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerUseSSL);
                if (sUseSSL == null || 0 == sUseSSL.Length)
                {
                    sUseSSL = "false";
                }
                return bool.Parse(sUseSSL);
            }
            set 
            {
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerUseSSL , value.ToString());
                if (m_sNewCustomLDAPServer == "")
                {
                    // Only the resource text chosen by the value, such as
                    // UMAPISettingLDAP.CustomLDAPServerUseSSL.False, is audited; no value is
                    // formatted into it.
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), resourceManager.GetString(String.Format("UMAPISettingLDAP.CustomLDAPServerUseSSL.{0}", value.ToString()), m_iAuditLang));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }
        public bool SecondaryLDAPServerUseSSL
        {
            get
            {
                String sUseSSL = XlConfiguration_get_Property_Web(cszNTSecuritySecondaryLDAPServerUseSSL, cszUmapiLdapSecondaryKey);
                if (sUseSSL == null || 0 == sUseSSL.Length)
                {
                    sUseSSL = "false";
                }
                return bool.Parse(sUseSSL);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszNTSecuritySecondaryLDAPServerUseSSL, value.ToString(), cszUmapiLdapSecondaryKey);
                if (m_sNewSecondaryLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), resourceManager.GetString(String.Format("UMAPISettingLDAP.SecondaryLDAPServerUseSSL.{0}", value.ToString()), m_iAuditLang));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }

        public string CustomLDAPServerBaseDN
        {
            get 
            {
                // This is the search base for every custom-LDAP search in this class, whichever
                // server the connection is bound to.
                String sLDAPServerBaseDN = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerBaseDN);
                if (sLDAPServerBaseDN == null || 0 == sLDAPServerBaseDN.Length)
                {
                    sLDAPServerBaseDN = "";
                }
                return sLDAPServerBaseDN;
            }
            set 
            {
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerBaseDN, value);
                if (m_sNewCustomLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.CustomLDAPServerBaseDN", m_iAuditLang), value));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }

        public string CustomLDAPServerUserIDName
        {
            get 
            {
                // This attribute both matches a name and supplies the name read back from results,
                // for users and groups alike.
                String sLDAPServerUserIDName = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerUserIDName);
                if (sLDAPServerUserIDName == null || 0 == sLDAPServerUserIDName.Length)
                {
                    sLDAPServerUserIDName = "";
                }
                return sLDAPServerUserIDName;
            }
            set 
            {
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerUserIDName, value);
                if (m_sNewCustomLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.CustomLDAPServerUserIDName", m_iAuditLang), value));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }

        public string CustomLDAPServerUserObjectClass
        {
            get 
            {
                // Object class that marks users in the LDAPLogin and ValidateEntryName searches.
                String sLDAPServerUserObjectClass = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerUserObjectClass);
                if (sLDAPServerUserObjectClass == null || 0 == sLDAPServerUserObjectClass.Length)
                {
                    sLDAPServerUserObjectClass = "";
                }
                return sLDAPServerUserObjectClass;
            }
            set 
            {
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerUserObjectClass, value);
                                if (m_sNewCustomLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.CustomLDAPServerUserObjectClass", m_iAuditLang), value));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }

        public string CustomLDAPServerGroupObjectClass
        {
            get 
            {
                // Object class that marks groups in ValidateEntryName, UserGroups and GroupUsers.
                String sLDAPServerGroupObjectClass = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerGroupObjectClass);
                if (sLDAPServerGroupObjectClass == null || 0 == sLDAPServerGroupObjectClass.Length)
                {
                    sLDAPServerGroupObjectClass = "";
                }
                return sLDAPServerGroupObjectClass;
            }
            set 
            {
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerGroupObjectClass, value);
                if (m_sNewCustomLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.CustomLDAPServerGroupObjectClass", m_iAuditLang), value));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }

        public string CustomLDAPServerGroupMemberAttribute
        {
            get 
            {
                // Attribute whose values hold member DNs. UserGroups matches it against a DN, and
                // GroupUsers reads its values to list members.
                String sLDAPServerGroupMemberAttribute = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerGroupMemberAttribute);
                if (sLDAPServerGroupMemberAttribute == null || 0 == sLDAPServerGroupMemberAttribute.Length)
                {
                    sLDAPServerGroupMemberAttribute = "";
                }
                return sLDAPServerGroupMemberAttribute;
            }
            set 
            { 
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerGroupMemberAttribute, value);
                if (m_sNewCustomLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.CustomLDAPServerGroupMemberAttribute", m_iAuditLang), value));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }
        public UmapiEnums.CustomLDAPServerCredentialsTypeEnum CustomLDAPServerCredentialsType
        {
            get
            {
                // Unset means anonymous. The stored text must be an exact enum member name,
                // because Enum.Parse here is case-sensitive and throws ArgumentException for
                // anything else.
                String sLDAPServerCredentialsType = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerCredentialsType);
                if (sLDAPServerCredentialsType == null || 0 == sLDAPServerCredentialsType.Length)
                {
                    sLDAPServerCredentialsType = UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsAnonymous.ToString();
                }
                return (UmapiEnums.CustomLDAPServerCredentialsTypeEnum)Enum.Parse(typeof(UmapiEnums.CustomLDAPServerCredentialsTypeEnum), sLDAPServerCredentialsType);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerCredentialsType, value.ToString());
                if (m_sNewCustomLDAPServer == "")
                {
                    // The audit text is chosen by the enum member name, for example
                    // UMAPISettingLDAP.CustomLDAPServerCredentialsType.customLDAPServerCredentialsBindDN.
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), resourceManager.GetString(String.Format("UMAPISettingLDAP.CustomLDAPServerCredentialsType.{0}", value.ToString()), m_iAuditLang));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }           
            }
        }
        
        public UmapiEnums.CustomLDAPServerCredentialsTypeEnum SecondaryLDAPServerCredentialsType
        {
            get
            {
                String sLDAPServerCredentialsType = XlConfiguration_get_Property_Web(cszNTSecuritySecondaryLDAPServerCredentialsType, cszUmapiLdapSecondaryKey);
                if (sLDAPServerCredentialsType == null || 0 == sLDAPServerCredentialsType.Length)
                {
                    sLDAPServerCredentialsType = UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsAnonymous.ToString();
                }
                return (UmapiEnums.CustomLDAPServerCredentialsTypeEnum)Enum.Parse(typeof(UmapiEnums.CustomLDAPServerCredentialsTypeEnum), sLDAPServerCredentialsType);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszNTSecuritySecondaryLDAPServerCredentialsType, value.ToString(), cszUmapiLdapSecondaryKey);
                if (m_sNewSecondaryLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), resourceManager.GetString(String.Format("UMAPISettingLDAP.SecondaryLDAPServerCredentialsType.{0}", value.ToString()), m_iAuditLang));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }           
            }
        }

        public string CustomLDAPServerBindDN
        {
            get 
            {
                // Read only when the credentials type is BindDN; for the other types BindToLDAP
                // leaves the DN empty.
                String sLDAPServerBindDN = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerBindDN);
                if (sLDAPServerBindDN == null || 0 == sLDAPServerBindDN.Length)
                {
                    sLDAPServerBindDN = "";
                }
                return sLDAPServerBindDN;
            }
            set 
            {
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerBindDN, value);
                if (m_sNewCustomLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.CustomLDAPServerBindDN", m_iAuditLang), value));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }

            }
        }
        public string SecondaryLDAPServerBindDN
        {
            get
            {
                String sLDAPServerBindDN = XlConfiguration_get_Property_Web(cszNTSecuritySecondaryLDAPServerBindDN, cszUmapiLdapSecondaryKey);
                if (sLDAPServerBindDN == null || 0 == sLDAPServerBindDN.Length)
                {
                    sLDAPServerBindDN = "";
                }
                return sLDAPServerBindDN;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszNTSecuritySecondaryLDAPServerBindDN, value, cszUmapiLdapSecondaryKey);
                if (m_sNewSecondaryLDAPServer == "")
                {
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), String.Format(resourceManager.GetString("UMAPISettingLDAP.SecondaryLDAPServerBindDN", m_iAuditLang), value));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }

            }
        }

        public string CustomLDAPServerBindPassword
        {
            get 
            {
                // Stored and returned as plain configuration text. BindToLDAP reads it only for
                // the BindDN credentials type.
                String sLDAPServerBindPassword = XlConfiguration_get_Property_Web(cszNTSecurityCustomLDAPServerBindPassword);
                if (sLDAPServerBindPassword == null || 0 == sLDAPServerBindPassword.Length)
                {
                    sLDAPServerBindPassword = "";
                }
                return sLDAPServerBindPassword;
            }
            set 
            {
                XlConfiguration_set_Property_Web(cszNTSecurityCustomLDAPServerBindPassword, value);
                if (m_sNewCustomLDAPServer == "")
                {
                    // The audit text carries no value, so the password is never written to the
                    // audit log.
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), resourceManager.GetString("UMAPISettingLDAP.CustomLDAPServerBindPassword", m_iAuditLang));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }
        public string SecondaryLDAPServerBindPassword
        {
            get
            {
                // The secondary password follows the same rules and is read only for a BindDN
                // secondary bind.
                String sLDAPServerBindPassword = XlConfiguration_get_Property_Web(cszNTSecuritySecondaryLDAPServerBindPassword, cszUmapiLdapSecondaryKey);
                if (sLDAPServerBindPassword == null || 0 == sLDAPServerBindPassword.Length)
                {
                    sLDAPServerBindPassword = "";
                }
                return sLDAPServerBindPassword;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszNTSecuritySecondaryLDAPServerBindPassword, value, cszUmapiLdapSecondaryKey);
                if (m_sNewSecondaryLDAPServer == "")
                {
                    // As with the primary password, the value is left out of the audit text.
                    string strAuditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsLDAP", m_iAuditLang), resourceManager.GetString("UMAPISettingLDAP.SecondaryLDAPServerBindPassword", m_iAuditLang));
                    m_umapiuser.SystemAudit.AddSystemInfoLog(strAuditMessage);
                }
            }
        }

        /// <summary>
        /// P/Invoke declaration of crypt32 CertOpenStore, with a read-only flag constant for its
        /// dwFlags argument.
        /// </summary>
        public static class Win32
        { 
            [DllImport("crypt32.dll", EntryPoint = "CertOpenStore", SetLastError = true, CharSet = CharSet.Auto)]
            public static extern IntPtr CertOpenStore([MarshalAs(UnmanagedType.LPStr)]string storeProvider, uint dwMsgAndCertEncodingType, IntPtr hCryptProv, uint dwFlags, string cchNameString);

            public static readonly uint CERT_STORE_READONLY_FLAG = 0x00008000;
        }

        /// <summary>
        /// Account of the last successful SSPIAuthenticate or ChangeNTPassword, or the running
        /// process's account when the parameterless constructor was used.
        /// </summary>
        private string User;
        private string Domain;
        private string Password;

        /// <summary>
        /// HRESULT compared with COMException.ErrorCode in SSPIAuthenticate. Only this code counts
        /// as a wrong password and gives false; every other COM error becomes a network-error
        /// UMAPIException. unchecked is needed because the hex literal is larger than int.MaxValue.
        /// </summary>
        private const int LogonFailureBadPassword = unchecked((int)0x8007052E);

        /// <summary>
        /// Takes the identity of the running process. The password stays null until an authenticate
        /// or password change succeeds.
        /// </summary>
        public CNTSecurityWeb()
        {
            User = System.Environment.UserName;
            Domain = System.Environment.UserDomainName;
            Password = null;
        }

        /// <summary>
        /// Stores the given account as is; none of these values is checked here.
        /// </summary>
        public CNTSecurityWeb(string sDomain, string sUser, string sPassword)
        {
            User = sUser;
            Domain = sDomain;
            Password = sPassword;
        }

        private void ParseAccountName(string sAccount, ref string sDomain, ref string sUser, UmapiEnums.UmapiUserAuthenticationType enAuthType)
        {
            int index = sAccount.IndexOf('\\');
            if (-1 != index)
            {
                sDomain = sAccount.Substring(0, index);
                sUser = sAccount.Substring(index + 1);
            }
            else
            {
                if (UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT == enAuthType)
                {
                    sDomain = System.Environment.MachineName;
                    sUser = sAccount;
                }
                else
                {
                    sDomain = "";
                    sUser = sAccount;
                }
            }
        }

        /// <summary>
        /// Escapes the RFC 4515 filter specials so that a name is matched literally, e.g. a*(b)
        /// becomes a\2a\28b\29. Backslash is replaced first; if it came later, it would double the
        /// backslashes written by the other escapes. Null passes through unchanged.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (value == null)
                return value;
            return value.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }

        /// <summary>
        /// Same escaping, but '*' is kept, so a mask such as jo* still matches by wildcard in
        /// FindLDAPObjects.
        /// </summary>
        private static string EscapeLdapFilterMask(string value)
        {
            if (value == null)
                return value;
            return value.Replace("\\", "\\5c").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }

        public bool IfInstallCertificate(string certificateInfo)
        {
            return false;
        }

        /// <summary>
        /// Server-certificate check for SSL binds. The certificate is accepted only when an equal
        /// one is found in the current user's intermediate CA store, among certificates with the
        /// same issuer DN. Any exception, including a missing store, gives false, and the finally
        /// block closes the store on every path.
        /// </summary>
        public bool SSLCertificateCheckServerCallback(LdapConnection connection, X509Certificate certificate)
        {
            X509Store store = null;
            try
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,
                    "SSLCertificateCheckServerCallback: About to search for certificate issued to '{0}' by '{1}'.",
                    certificate.GetName(), certificate.Issuer);
                store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
                // OpenExistingOnly throws if the store does not exist. The catch turns that into
                // false instead of creating an empty store.
                store.Open(OpenFlags.OpenExistingOnly);
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,
                    "SSLCertificateCheckServerCallback: Opened certificate storage '{0}' for '{1}'.",
                    store.Name, store.Location);
                X509Certificate2Collection storeCertificates = store.Certificates;
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,
                    "SSLCertificateCheckServerCallback: {0} certificates in storage.",
                    storeCertificates.Count);
                // validOnly false keeps expired or untrusted certificates among the candidates, so
                // a stored copy still matches even when its chain does not validate.
                X509Certificate2Collection certificatesByIssuer = storeCertificates.Find(X509FindType.FindByIssuerDistinguishedName, certificate.Issuer, false);
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,
                    "SSLCertificateCheckServerCallback: {0} certificates in storage issued by '{1}'. Here is list:",
                    certificatesByIssuer.Count, certificate.Issuer);
                foreach (X509Certificate2 cert in certificatesByIssuer)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SSLCertificateCheckServerCallback: Certificate issued to '{0}' by '{1}'.", cert.GetName(), cert.Issuer);
                    // X509Certificate.Equals compares issuer name and serial number. The first
                    // stored certificate with both equal accepts the connection.
                    if (cert.Equals(certificate))
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "SSLCertificateCheckServerCallback: The received certificate matches one stored on the local machine.");
                        return true;
                    }

                }
                if (IfInstallCertificate(""))
                {
                    store.Close();
                    store.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);
                    store.Add(new X509Certificate2(certificate));
                    return true;
                }
            }
            catch (Exception exception)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError,
                    String.Format("SSLCertificateCheckServerCallback: {0} '{1}'", exception.GetType(), exception.Message));
                return false;
            }
            finally
            {
                if (store != null)
                    store.Close();
            }
            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "SSLCertificateCheckServerCallback: The received certificate does not matche any stored on the local machine.");
            return false;
        }

        /// <summary>
        /// Binds once with explicit settings, makes no search, and disposes the connection on
        /// success. Message receives the bind error only when the caller passed a non-null string,
        /// so passing null suppresses it.
        /// </summary>
        public bool TestLDAPConnection(string serverHost,
                                       int serverPort,
                                       bool useSSL,
                                       UmapiEnums.CustomLDAPServerCredentialsTypeEnum credentialsType,
                                       string bindDN,
                                       string bindPassword,
                                       ref string Message)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TestLDAPConnection");
            System.Exception exception = null;
            LdapConnection connection = BindToLDAP(ref exception, 
                                                    serverHost, 
                                                    serverPort, 
                                                    useSSL, 
                                                    credentialsType, 
                                                    bindDN, 
                                                    bindPassword);
            if (connection == null)
            {
                if (Message != null)
                {
                    Message = exception.Message;
                }
                return false;
            }
            connection.Dispose();
            return true;
        }
        /// <summary>
        /// Binds with the given settings and counts entries under the base DN. Users of the user
        /// class and groups of the group class must each have a value for the ID attribute: class
        /// person and ID uid give (&amp;(objectClass=person)(uid=*)). bGroupMemberOk tells whether
        /// the first group found carries the member attribute.
        /// </summary>
        public void CheckLDAPObjects(string serverHost,
                                       int serverPort,
                                       bool useSSL,
                                       UmapiEnums.CustomLDAPServerCredentialsTypeEnum credentialsType,
                                       string bindDN,
                                       string bindPassword,
                                       string sLDAPServerBaseDN,
                                       string sLDAPServerUserIDName,
                                       string sLDAPServerUserObjectClass,
                                       string sLDAPServerGroupObjectClass,
                                       string sLDAPServerGroupMemberAttributeref,
                                       ref string Message,
                                       ref int iNbUsers,
                                       ref int iNbGroups,
                                       ref bool bGroupMemberOk)
        {
            System.Exception exception = null;
            LdapConnection connection = BindToLDAP(ref exception,
                                                    serverHost,
                                                    serverPort,
                                                    useSSL,
                                                    credentialsType,
                                                    bindDN,
                                                    bindPassword);
            if (connection == null)
            {
                if (Message != null)
                {
                    Message = exception.Message;
                }
                // On a bind failure, Message is written only when it is non-null, the same rule as
                // TestLDAPConnection.
                return ;
            };
            using (connection)
            {
                try
                {
                    SearchRequest searchRequest = new SearchRequest(
                                    sLDAPServerBaseDN,
                                    String.Format
                                        ("(&(objectClass=" + sLDAPServerUserObjectClass + ")({0}=*))",
                                        sLDAPServerUserIDName),
                                    SearchScope.Subtree,
                                    null
                                    );
                    SearchResponse searchResponse =
                        (SearchResponse)connection.SendRequest(searchRequest);
                    // iNbUsers is set before the group search runs, so it keeps this value if the
                    // second search throws.
                    iNbUsers = searchResponse.Entries.Count;

                    searchRequest = new SearchRequest
                                    (
                                        sLDAPServerBaseDN,
                                        String.Format
                                           ("(&(objectClass=" + sLDAPServerGroupObjectClass + ")({0}=*))",
                                            sLDAPServerUserIDName),
                                        SearchScope.Subtree,
                                        null
                                    );
                    searchResponse =
                        (SearchResponse)connection.SendRequest(searchRequest);
                    iNbGroups = searchResponse.Entries.Count;
                    // Only the first group is inspected. A missing attribute reads as null, so
                    // bGroupMemberOk becomes false. With zero groups the flag keeps the caller's
                    // value.
                    if (iNbGroups != 0)
                        bGroupMemberOk = searchResponse.Entries[0].Attributes[sLDAPServerGroupMemberAttributeref] != null;
                }
                catch (Exception exception1)
                {
                    // A search failure overwrites Message whatever its value, unlike the
                    // bind-failure branch above.
                    Message = exception1.Message;
                    return ;
                }
            }
        }

        /// <summary>
        /// Binds with the stored custom-server settings and returns an open connection, which the
        /// caller must dispose, or null. The secondary server is tried only when the primary bind
        /// fails with an LdapException whose ErrorCode is 81 and UseSecondaryLDAPServer is on.
        /// Message gets both error texts joined, as 'Main LDAP server: ...; Secondary LDAP server:
        /// ...', but only when the caller passed a non-null string.
        /// </summary>
        public LdapConnection BindToLDAP(ref string Message)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "BindToLDAP");
            string serverHost = CustomLDAPServerHost;
            int serverPort = CustomLDAPServerPort;
            bool useSSL = CustomLDAPServerUseSSL;
            UmapiEnums.CustomLDAPServerCredentialsTypeEnum credentialsType = CustomLDAPServerCredentialsType;
            string bindDN = "";
            string bindPassword = "";
            // Bind DN and password stay empty for anonymous and NT-user binds.
            if (UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsBindDN == credentialsType)
            {
                bindDN = CustomLDAPServerBindDN;
                bindPassword = CustomLDAPServerBindPassword;
            }

            // first connecton attempt
            System.Exception exception = null;
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "BindToLDAP: Connecting to primary LDAP server");
            LdapConnection connection = BindToLDAP(ref exception, serverHost, serverPort, useSSL, credentialsType, bindDN, bindPassword);
            if (connection != null)
                return connection;
            // This is reached only after a failed bind, and the private overload has stored the
            // exception, so exception is non-null here.
            string error = "Main LDAP server: " + exception.Message;

            // second connection attempt
            LdapException le = exception as LdapException;
            if (le != null && 81 == le.ErrorCode && UseSecondaryLDAPServer)
            {
                exception = null;
                serverHost = SecondaryLDAPServerHost;
                serverPort = SecondaryLDAPServerPort;
                useSSL = SecondaryLDAPServerUseSSL;
                credentialsType = SecondaryLDAPServerCredentialsType;
                // If the secondary type is not BindDN, bindDN and bindPassword keep the primary's
                // values, but the private BindToLDAP ignores them for those types.
                if (UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsBindDN == credentialsType)
                {
                    bindDN = SecondaryLDAPServerBindDN;
                    bindPassword = SecondaryLDAPServerBindPassword;
                }
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "BindToLDAP: Connecting to secondary LDAP server");
                connection = BindToLDAP(ref exception, serverHost, serverPort, useSSL, credentialsType, bindDN, bindPassword);
                if (connection != null)
                    return connection;
                error += ("; Secondary LDAP server: " + exception.Message);
            }
            if (Message != null)
            {
                Message = error;
            }
            return null;
        }
        
        /// <summary>
        /// Creates one connection to host:port, sets SSL and credentials, and binds. On success it
        /// returns the connection still open. On failure it disposes the connection, stores the
        /// exception in the ref argument and returns null.
        /// </summary>
        private LdapConnection BindToLDAP(ref System.Exception exception,
                                       string serverHost,
                                       int serverPort,
                                       bool useSSL,
                                       UmapiEnums.CustomLDAPServerCredentialsTypeEnum credentialsType,
                                       string bindDN,
                                       string bindPassword)
        {
            // The port travels inside the server string, e.g. host and port 636 give host:636.
            string serverIdent = string.Format("{0}:{1}", serverHost, serverPort);
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, 
                string.Format("BindToLDAP: Connecting to LDAP server {0}", serverIdent));
            LdapConnection connection = new LdapConnection(new LdapDirectoryIdentifier(serverIdent));

            if (useSSL)
            {
                connection.SessionOptions.SecureSocketLayer = true;
                // With SSL, every server certificate goes through
                // SSLCertificateCheckServerCallback, so the bind fails unless a matching
                // certificate is found in the local store.
                connection.SessionOptions.VerifyServerCertificate = new VerifyServerCertificateCallback(SSLCertificateCheckServerCallback);
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "BindToLDAP: SSL turned ON.");
            }

            switch (credentialsType)
            {
                case UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsNTLoggedUser:
                    // A null credential with NTLM makes the bind use the identity of the running
                    // process.
                    connection.Credential = null;
                    connection.AuthType = AuthType.Ntlm;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,
                                    "BindToLDAP: Binding as currently logged NT user..");
                    break;
                case UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsBindDN:
                    // Simple (Basic) bind with the configured DN and password.
                    connection.Credential = new NetworkCredential(bindDN, bindPassword);
                    connection.AuthType = AuthType.Basic;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,
                                    String.Format("BindToLDAP: Binding as '{0}' ..", bindDN));
                    break;
                case UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsAnonymous:
                // Any value without its own case falls through to an anonymous bind.
                default:
                    connection.AuthType = AuthType.Anonymous;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,
                                    "BindToLDAP: Binding anonymously..");
                    break;
            }

            // The protocol version must be fixed before Bind, so it is set here, after all other
            // options.
            connection.SessionOptions.ProtocolVersion = 3;

            // Bind
            try
            {
                // Network, certificate and credential errors all surface from Bind, and every one
                // of them ends in the catch below.
                connection.Bind();
                Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "BindToLDAP: Bind succeeded.");
                return connection;
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError,
                                String.Format("BindToLDAP: Bind failed. {0} '{1}'", e.GetType(), e.Message));
                // The caller reads this stored exception for its error text.
                exception = e;
                connection.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Checks a password by binding as the user. It makes a service bind through BindToLDAP,
        /// searches for exactly one entry whose ID attribute equals the escaped user name, then
        /// rebinds on the same connection as that entry's DN. Any failure, including zero or
        /// several matches, returns false without throwing.
        /// </summary>
        public bool LDAPLogin(string userName, string userPassword)
        {
            // An empty password is rejected before any network call. A simple bind with a DN and
            // an empty password can succeed as an unauthenticated bind, so it would prove nothing.
            // A null password throws NullReferenceException here.
            if (userPassword.Length == 0)
                return false;
            string Message = "";
            LdapConnection connection = BindToLDAP(ref Message);
            if (connection == null)
                return false;
            using (connection)
            {
                try
                {
                    SearchRequest searchRequest = new SearchRequest
                                    (
                                        CustomLDAPServerBaseDN,
                                        String.Format
                                           ("(&(objectClass={0})({1}={2}))",
                                            CustomLDAPServerUserObjectClass,
                                            CustomLDAPServerUserIDName,
                                            EscapeLdapFilterValue(userName)),
                                        SearchScope.Subtree,
                                        null
                                    );
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, String.Format("LDAPLogin: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));
                    SearchResponse searchResponse = (SearchResponse)connection.SendRequest(searchRequest);
                    // Ambiguous names are refused as well as unknown ones, so two entries with the
                    // same ID value can never log in.
                    if (searchResponse.Entries.Count != 1)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, String.Format("LDAPLogin: No such username. {0} entries found.", searchResponse.Entries.Count));
                        return false;
                    }
                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "LDAPLogin: User found.");
                    // Only the DN is needed for the rebind; the search asked for all attributes by
                    // passing a null list.
                    string userDN = searchResponse.Entries[0].DistinguishedName;
                    // Rebinding replaces the service identity on this connection. A wrong password
                    // makes Bind throw LdapException, which is caught below.
                    connection.Credential = new NetworkCredential(userDN, userPassword);
                    connection.AuthType = System.DirectoryServices.Protocols.AuthType.Basic;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, String.Format("LDAPLogin: Binding as '{0}' ..", userDN));
                    connection.Bind();
                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "LDAPLogin: Authenticated successfully..");
                    return true;
                }
                catch (DirectoryOperationException down)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("LDAPLogin: Bind failed. {0} '{1}'. May be invalid root DN or search filter.", down.GetType(), down.Message));
                    return false;
                }
                catch (LdapException lde)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("LDAPLogin: Bind failed. {0} '{1}'. May invalid password.", lde.GetType(), lde.Message));
                    return false;
                }
                catch (Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("LDAPLogin: Bind failed. {0} '{1}'.", e.GetType(), e.Message));
                    return false;
                }
            }
        }

        //should be called inside try block because could throw exception on fail
        public DirectoryEntry GetUserDirectoryEntry(string sDomain, string sUser, string sPassword, UmapiEnums.UmapiUserAuthenticationType authenticationType)
        {
            // LDAP accounts fetch no directory object. A successful LDAPLogin returns an empty
            // DirectoryEntry only as a success marker, a failed one returns null, and with custom
            // LDAP turned off the call throws.
            if (authenticationType == UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeLDAP)
            {
                if (UseCustomLDAPServer)
                {
                    if (LDAPLogin(sUser, sPassword))
                        return new DirectoryEntry();
                    return null;
                }
                throw new System.Exception(String.Format("Wrong authentication type: {0}", authenticationType.ToString()));
            }
            if (authenticationType == UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT)
            {
                // Binds to the WinNT provider for the domain with the user's own credentials, so a
                // bad password surfaces from Find as a COMException that SSPIAuthenticate
                // inspects.
                DirectoryEntry container = new DirectoryEntry("WinNT://" + sDomain,
                                                             sDomain + "\\" + sUser,
                                                             sPassword,
                                                             AuthenticationTypes.Secure);
                DirectoryEntry userEntry;
                try
                {
                    // Find throws when the account is not found. The container is disposed either
                    // way, and the returned user entry belongs to the caller.
                    userEntry = container.Children.Find(sUser, "user");
                }
                finally
                {
                    container.Dispose();
                }

                return userEntry;
            }
            throw new System.Exception(String.Format("Unknown authentication type: {0}", authenticationType.ToString()));
        }

        /// <summary>
        /// Adds str only if it is not already present, using a linear, case-sensitive search, and
        /// returns true when it was added. The traversals use that result to push each group DN
        /// only once.
        /// </summary>
        private bool AddStringToList(List<string> list, string str)
        {
            if (list.IndexOf(str) < 0)
                list.Add(str);
            else
                return false;
            return true;
        }

        /// <summary>
        /// Lists the ID values of objects of the given class whose ID matches the mask, with
        /// wildcards kept. It returns an empty list when nothing matches and null on bind failure
        /// or any search error. Each entry contributes its first ID value, and AddStringToList
        /// drops repeats.
        /// </summary>
        public List<string> FindLDAPObjects(string filterMask, string objectClass)
        {
            string Message = "";
            LdapConnection connection = BindToLDAP(ref Message);
            if (connection == null)
                return null;
            List<string> result = new List<string>();
            using (connection)
            {
                try
                {
                    SearchRequest searchRequest = new SearchRequest
                                    (
                                        CustomLDAPServerBaseDN,
                                        String.Format
                                           ("(&(objectClass=" + objectClass + ")({0}={1}))",
                                            CustomLDAPServerUserIDName,
                                            EscapeLdapFilterMask(filterMask)),
                                        SearchScope.Subtree,
                                        null
                                    );
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,
                        String.Format("FindLDAPObjects: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));
                    SearchResponse searchResponse = (SearchResponse)connection.SendRequest(searchRequest);
                    // No match gives an empty list, not null, so callers can tell "nothing found"
                    // from a failure.
                    if (searchResponse.Entries.Count == 0)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo,
                        String.Format("FindLDAPObjects: No such name. {0} entries found.", searchResponse.Entries.Count));
                        return result;
                    }
                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo,
                        String.Format("FindLDAPObjects: {0} objects found.", searchResponse.Entries.Count));
                    foreach (SearchResultEntry entry in searchResponse.Entries)
                    {
                        // An entry without the ID attribute makes this indexer throw, and the
                        // catch turns the whole call into null.
                        AddStringToList(result, entry.Attributes[CustomLDAPServerUserIDName][0].ToString());
                    }
                    return result;
                }
                catch (DirectoryOperationException down)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("FindLDAPObjects: Bind failed. {0} '{1}'. May be invalid root DN or search filter.", down.GetType(), down.Message));
                    return null;
                }
                catch (LdapException lde)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("FindLDAPObjects: Bind failed. {0} '{1}'. May be invalid password.", lde.GetType(), lde.Message));
                    return null;
                }
                catch (Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("FindLDAPObjects: Bind failed. {0} '{1}'.", e.GetType(), e.Message));
                    return null;
                }
            }
        }
        
        public bool SSPIAuthenticate(string sAccount, string sPassword, UmapiEnums.UmapiUserAuthenticationType authenticationType)
        {
            string sDomain = "";
            string sUser = "";

            ParseAccountName(sAccount, ref sDomain, ref sUser, authenticationType);

            return SSPIAuthenticate(sDomain, sUser, sPassword, authenticationType);
        }

        /// <summary>
        /// Tries each domain that ADDomains enumerates, in turn, and returns the first
        /// DOMAIN\SAMNAME found, or null if no domain matches.
        /// </summary>
        public string GetActiveDirectoryObjectByUPN(string objectUPN)
        {
            Tracer.Trace("GetActiveDirectoryObjectByUPN({0})", objectUPN);

            string retVal = null;

            foreach (Domain searchRoot in new ADDomains())
            {
                retVal = this.GetActiveDirectoryObjectByUPN(searchRoot, objectUPN);
                if (null != retVal)
                    break;
            }

            return retVal;
        }
        
        private string GetActiveDirectoryObjectByUPN(System.DirectoryServices.ActiveDirectory.Domain searchRoot, string objectUPN)
        {
            Tracer.Trace("GetActiveDirectoryObjectByUPN. Searched domain: {0}", searchRoot.Name);

            try
            {
                using (DirectorySearcher ds = new DirectorySearcher(searchRoot.GetDirectoryEntry()))
                {
                    SearchResult adUser = null;

                    // Only samaccountname is requested, and the escaped UPN must match exactly.
                    ds.Filter = "(userprincipalname=" + EscapeLdapFilterValue(objectUPN) + ")";
                    ds.PropertiesToLoad.Add("samaccountname");
                    adUser = ds.FindOne();
                    if (adUser == null)
                    {
                        Tracer.Trace("GetActiveDirectoryObjectByUPN: '{0}' not found on '{1}'", objectUPN, searchRoot.Name);
                        return null;
                    }

                    //Get the NT name of the object:
                    string samAccountName = adUser.Properties["samaccountname"][0].ToString();
                    Tracer.Trace("GetActiveDirectoryObjectByUPN. Name: {0}", samAccountName);

                    // The short name from the forest's partitions container is preferred. If that
                    // lookup fails, the first label of the dotted name taken from the object's
                    // path is used: CN=x,DC=a,DC=b gives A.B and then A.
                    string domainName = this.GetShortDomainName(searchRoot);
                    if (null == domainName)
                    {
                        domainName = GetDomainNameByPath(adUser.Properties["adspath"][0].ToString());
                        int i = domainName.IndexOf('.');
                        if (-1 != i)
                            domainName = domainName.Substring(0, i);
                        Tracer.Trace("GetActiveDirectoryObjectByUPN. Domain name (first part of full name): {0}", domainName);
                    }

                    // Both parts are upper-cased, so sales and abc give SALES\ABC.
                    return domainName.ToUpper() + @"\" + samAccountName.ToUpper();
                }
            }
            catch (Exception e)
            {
                // Errors are logged and give null, so the public overload moves on to the next
                // domain.
                Tracer.Trace(Tracer.LogMsgLevel.elmlError,
                    string.Format("GetActiveDirectoryObjectByUPN('{0}', '{1}') failed: '{2}' - '{3}'", searchRoot.Name, objectUPN, e.GetType(), e.Message));
            }

            return null;
        }    

        /// <summary>
        /// Resolves a domain's short name. It connects to one of the domain's controllers and reads
        /// nETBIOSName from the crossRef entry whose nCName equals the domain's DN, under
        /// CN=partitions,CN=configuration of the forest. It returns null for a null domain and on
        /// any failure, including when no crossRef is found.
        /// </summary>
        public string GetShortDomainName(Domain domain)
        {
            if (null == domain)
            {
                return null;
            }

            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName('{0}')", domain.Name));

            try
            {
                // FindDomainController picks a controller, and the LDAP connection goes to it by
                // name.
                DomainController dc = domain.FindDomainController();
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName. DC: '{0}'", dc.Name));
                DirectoryEntry dce = domain.GetDirectoryEntry();
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName. DirectoryEntry: '{0}'", dce.Name));
                LdapConnection connection = new LdapConnection(dc.Name);

                using (dc)
                using (dce)
                using (connection)
                {
                    string forestDN = "";
                    string[] forestNameParts = domain.Forest.Name.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    // Turns the forest's dotted name into a DN, e.g. a.b.c becomes DC=a,DC=b,DC=c.
                    for (int i = 0; i < forestNameParts.Length; i++)
                    {
                        if (forestDN.Length != 0)
                            forestDN += ",";

                        forestDN += "DC=" + forestNameParts[i];
                    }
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName. Forest DN: '{0}'", forestDN));

                    string dn = dce.Path.Substring(dce.Path.IndexOf("DC="));

                    SearchRequest searchRequest = new SearchRequest
                                    (
                                        "CN=partitions,CN=configuration," + forestDN,
                                        "(&(objectClass=crossRef)(nCName=" + EscapeLdapFilterValue(dn) + "))",
                                        SearchScope.Subtree,
                                        new string[] { "dnsRoot", "name", "nCName", "nETBIOSName", "cn" }
                                    );
                    Tracer.Trace(
                        Tracer.LogMsgLevel.elmlDebug,
                        string.Format("NTSecurity.GetShortDomainName. SearchRequest DN: '{0}', Domain DN: '{1}'",
                        searchRequest.DistinguishedName, dn));

                    SearchResponse searchResponse = (SearchResponse)connection.SendRequest(searchRequest);

                    // With no matching crossRef, Entries[0] throws and the catch returns null.
                    string shortDomainName = searchResponse.Entries[0].Attributes["nETBIOSName"][0].ToString();
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName returns '{0}'", shortDomainName));

                    return shortDomainName;
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError,
                    string.Format("NTSecurity.GetShortDomainName('{0}') failed: '{1}' - '{2}'", domain.Name, e.Source, e.Message));
            }

            return null;
        }

        /// <summary>
        /// Converts a dotted or DN-form domain name into its short name. A domain that cannot be
        /// resolved reaches the Domain overload as null and comes back as null.
        /// </summary>
        public string GetShortDomainName(string fullName)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName(string '{0}')", fullName));

            try
            {
               string domainName = this.GetShortDomainName(this.GetADDomainByName(fullName));

               Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName(string) returns '{0}'", domainName));

               return domainName;
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError,
                    string.Format("NTSecurity.GetShortDomainName('string {0}') failed: '{1}' - '{2}'", fullName, e.Source, e.Message));
            }

            return null;
        }

        /// <summary>
        /// A name containing DC= is first turned into dotted form, so DC=a,DC=b becomes A.B.
        /// Domain.GetDomain then locates the domain, and any failure, including a null name,
        /// returns null.
        /// </summary>
        public Domain GetADDomainByName(string domainName)
        {
            try
            {
                string name = domainName;
                if (domainName.Contains("DC=")) name = GetDomainNameByPath(domainName);
                return System.DirectoryServices.ActiveDirectory.Domain.GetDomain(new DirectoryContext(DirectoryContextType.Domain, name));
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError,
                    string.Format("NTSecurity.GetADDomainByName('{0}') failed: '{1}' - '{2}'", domainName, e.Source, e.Message));
            }

            return null;
        }

        public string GetADUserDN(string NTUserName)
        {
            SearchResult result = null;
            string userDN = null;
            string sDomain = "";
            string sUser = "";
            int index = NTUserName.IndexOf('\\');
            if (-1 != index)
            {
                sDomain = NTUserName.Substring(0, index);
                sUser = NTUserName.Substring(index + 1);
            }
        {
            DirectoryEntry entry = new DirectoryEntry("LDAP://" + GetShortDomainName(sDomain));
            using (DirectorySearcher query = new DirectorySearcher(entry))
            {
                query.Filter = "(&(objectClass=person)(sAMAccountName=" + EscapeLdapFilterValue(sUser) + "))";
                query.PropertiesToLoad.Add("distinguishedname");
                result = query.FindOne();
                try
                {
                    userDN = result.Properties["distinguishedname"][0].ToString();
                }
                catch
                {
                    return null;
                }
                return userDN;
            }
        }
    }

        public string GetDomainNameByPath(string path)
        {
            string sDomainName = "";
            if (path.Contains("DC="))
            {
                string[] pathParts = path.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < pathParts.Length; i++)
                {
                    int index = pathParts[i].IndexOf('=');
                    if (-1 != index)
                    {
                        KeyValuePair<string, string> keyValue = new KeyValuePair<string, string>(
                            pathParts[i].Substring(0, index).ToUpper(), pathParts[i].Substring(index + 1, pathParts[i].Length - index - 1).ToUpper());
                        if (keyValue.Key.EndsWith("DC"))
                        {
                            if (sDomainName.Length > 0)
                                sDomainName += ".";
                            sDomainName += keyValue.Value;
                        }
                    }
                }
            }
            return sDomainName;
        }

        /// <summary>
        /// Accepts only security groups that are global or universal. The uint mask promotes the
        /// expression to long, so a negative groupType keeps its high bit as 0x80000000. 0x80000002
        /// gives 0x80000000 × 2, which is non-zero, so true; 0x80000008 is likewise true.
        /// 0x80000004 gives 0x80000000 × 0, so false, because only bits 2 and 8 are summed. Plain 2
        /// lacks the security bit and is false.
        /// </summary>
        public bool IsGroupTypeCorrect(int groupType)
        {
            //2 security global group
            //4 security domain local group
            //8 security universal group
            //0x80000000 security flag

            return ((groupType & 0x80000000) * ((groupType & 2) + (groupType & 8)) != 0) ? true : false;
        }

        /// <summary>
        /// Checks that a user or group name exists and rewrites entryName into its stored form.
        /// LDAP names are searched on the custom server and left unchanged when found; AD names end
        /// up as DOMAIN\SAMNAME in upper case. A search that finds nothing clears entryName before
        /// returning false, while a bind failure or an exception returns false and leaves it as it
        /// was.
        /// </summary>
        public bool ValidateEntryName(ref string entryName, bool entryLDAP, bool isUser, OnMultipleEntriesAvailable queryForEntryChoice)
        {
            Tracer.Trace("ValidateEntryName('{0}', ldap: {1}, isUser: {2})", entryName, entryLDAP, isUser);

            if (entryLDAP)
            {
                string Message = "";
                LdapConnection connection = BindToLDAP(ref Message);
                if (connection == null)
                    return false;
                using (connection)
                {
                    try
                    {
                        // Both queries match the user ID attribute; only the object class changes
                        // with isUser.
                        string query = isUser ?
                            String.Format("(&(objectClass=" + CustomLDAPServerUserObjectClass + ")({0}={1}))", CustomLDAPServerUserIDName, EscapeLdapFilterValue(entryName))
                            :
                            String.Format("(&(objectClass=" + CustomLDAPServerGroupObjectClass + ")({0}={1}))", CustomLDAPServerUserIDName, EscapeLdapFilterValue(entryName));
                        SearchRequest searchRequest = new SearchRequest(CustomLDAPServerBaseDN, query, SearchScope.Subtree, null);
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, 
                            String.Format("ValidateEntryName: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));
                        SearchResponse searchResponse = (SearchResponse)connection.SendRequest(searchRequest);
                        // Zero entries clear entryName so the caller sees that nothing was found.
                        if (searchResponse.Entries.Count == 0)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "ValidateEntryName: No such group name. 0 entries found.");
                            entryName = "";
                            return false;
                        }
                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, String.Format("ValidateEntryName: {0} groups found.", searchResponse.Entries.Count));
                        // One or more matches are accepted, and entryName is kept exactly as
                        // typed.
                        return true;
                    }
                    catch (Exception e)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("ValidateEntryName: Failed. {0} '{1}'.", e.GetType(), e.Message));
                        return false;
                    }
                }
            }
            else
            {
                try
                {
                    using (DirectorySearcher ds = new DirectorySearcher())
                    {
                        string sDomain = "";
                        string sUser = "";
                        string[] dnElements;
                        string sParentOU;
                        // DOMAIN\name is split at the first backslash; a bare name is searched
                        // across all domains below.
                        if (true == entryName.Contains(@"\"))
                        {
                            int index = entryName.IndexOf('\\');
                            sDomain = entryName.Substring(0, index);
                            sUser = entryName.Substring(index + 1);
                        }
                        else
                        {
                            if (isUser)
                            {
                            // A bare user name that this COM call reports as an existing account
                            // on this machine is accepted as is, with no directory search.
                            if (((remoteclient.IDComXDLO)new remoteclient.CDComXDLOClass()).IsExistentNtAccount(System.Environment.MachineName + "\\" + entryName))
                                return true;
                            }
                            sUser = entryName;

                        }
                        Tracer.Trace("Domain: '{0}', User: '{1}'", sDomain, sUser);

                        // The first attempt matches sAMAccountName, with class person for users
                        // and group for groups.
                        ds.Filter = "(&(objectClass=" + (isUser ? "person" : "group") + ")(sAMAccountName=" + EscapeLdapFilterValue(sUser) + "))";
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, 
                            String.Format("ValidateEntryName: Searching AD with query '{0}'..", ds.Filter));

                        SearchResult sr = null;
                        if (0 != sDomain.Length)
                        {
                            Domain domain = GetADDomainByName(sDomain);
                            if (null != domain)
                                ds.SearchRoot = domain.GetDirectoryEntry();
                            else 
                                ds.SearchRoot = new DirectoryEntry("LDAP://" + sDomain);

                            sr = ds.FindOne();
                            if (sr == null)
                            {
                                entryName = "";
                                return false;
                            }
                        }
                        else
                        {
                            ADDomains domains = new ADDomains();
                            Tracer.Trace("ValidateEntryName: Multidomain search");
                            // Without a domain, each domain is searched in turn. An error on one
                            // domain is logged and skipped, and the first hit sets sDomain to that
                            // domain's short name.
                            foreach (Domain domain in domains)
                            {
                                Tracer.Trace("Searched domain: '{0}'", domain.Name);
                                try
                                {
                                    ds.SearchRoot = domain.GetDirectoryEntry();
                                    sr = ds.FindOne();
                                }
                                catch { Tracer.Trace("Search on '{0}' failed", domain.Name); }

                                if (null != sr)
                                {
                                    sDomain = GetShortDomainName(domain);
                                    if (null == sDomain)
                                    {
                                        Tracer.Trace("ValidateEntryName: getting short name of '{0}' failed", domain.Name);
                                        entryName = "";
                                        return false;
                                    }
                                    Tracer.Trace("Search succeeded: '{0}'", sDomain);
                                    break;
                                }
                            }
                        }
                        if (sr == null)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, 
                                String.Format("ValidateEntryName: No such SAM user/group name. 0 entries found."));

                            // The fallback matches the common name (CN) with the full entered
                            // name, in each domain until one returns results.
                            ds.Filter = "(&(objectClass=" + (isUser ? "person" : "group") + ")(CN=" + EscapeLdapFilterValue(entryName) + "))";
                            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug,
                                String.Format("ValidateEntryName: Searching AD with query '{0}'..", ds.Filter));

                            SearchResultCollection resCollection = null;
                            foreach (Domain domain in new ADDomains())
                            {
                                Tracer.Trace("Searched domain: '{0}'", domain.Name);
                                try
                                {
                                    ds.SearchRoot = domain.GetDirectoryEntry();
                                    // The collection from the previous domain is disposed before
                                    // the next FindAll, so only the current one stays open.
                                    if (resCollection != null)
                                    {
                                        resCollection.Dispose();
                                        resCollection = null;
                                    }
                                    resCollection = ds.FindAll();
                                }
                                catch { Tracer.Trace("Search on '{0}' failed", domain.Name); }

                                if (resCollection != null && resCollection.Count != 0)
                                {
                                    sDomain = GetShortDomainName(domain);
                                    if (null == sDomain)
                                    {
                                        Tracer.Trace("ValidateEntryName: getting short name of '{0}' failed", domain.Name);
                                        entryName = "";
                                        return false;
                                    }
                                    Tracer.Trace("Search succeeded: '{0}'", sDomain);
                                    break;
                                }
                            }

                            // No domain returned a CN match, so entryName is cleared.
                            if (resCollection == null || 0 == resCollection.Count)
                            {
                                Tracer.Trace(Tracer.LogMsgLevel.elmlInfo,
                                    String.Format("ValidateEntryName: No such CN user/group name. 0 entries found."));
                                entryName = "";
                                return false;
                            }
                            // With several CN matches and a callback, non-security and
                            // domain-local groups are dropped. The rest are offered to the
                            // callback, and its answer is returned as entryName with no further
                            // checks.
                            if (1 < resCollection.Count && queryForEntryChoice != null)
                            {
                                Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, String.Format("ValidateEntryName: more than 1 group found, ask user for choice."));
                                ArrayList candidates = new ArrayList(resCollection.Count);
                                foreach (SearchResult sre in resCollection)
                                {
                                    if (!isUser)
                                    {
                                        int groupType = (int)sre.Properties["grouptype"][0];
                                        if (!IsGroupTypeCorrect(groupType))
                                            continue;
                                    }
                                    candidates.Add(sre);
                                }
                                // Every match was removed by the group-type filter, so nothing is
                                // offered.
                                if (candidates.Count == 0)
                                {
                                    entryName = "";
                                    return false;
                                }
                                else
                                {
                                    string[,] entries = new string[candidates.Count, 3];
                                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo,
                                        String.Format("ValidateEntryName: {0} users/groups found.", candidates.Count));
                                    for (int i = 0; i < candidates.Count; i++)
                                    {
                                        sUser = ((SearchResult)candidates[i]).Properties["samaccountname"][0].ToString().ToUpper();
                                        string entryPath = sDomain + @"\";
                                        // Splitting the DN on both ',' and '=' puts keys at even
                                        // indexes and values at odd ones, so each OU adds one
                                        // level. CN=x,OU=Staff,OU=West,DC=a gives the short name
                                        // followed by \STAFF\WEST\.
                                        dnElements = ((SearchResult)candidates[i]).Properties["distinguishedname"][0].ToString().Split(new char[] { ',', '=' });
                                        for (int j = 0; j < dnElements.Length - 1; j += 2)
                                        {
                                            if (dnElements[j].ToUpper() == "OU")
                                                entryPath += (dnElements[j + 1].ToUpper() + @"\");
                                        }
                                        entries[i, 0] = entryName;
                                        entries[i, 1] = sDomain + @"\" + sUser;
                                        entries[i, 2] = entryPath;
                                    }
                                    entryName = queryForEntryChoice(entries);
                                    return true;
                                }
                            }
                            // Without a callback, or with a single match, the first result is
                            // used, and it still goes through the group-type check below.
                            sr = resCollection[0];
                        }
                        // A single group found by either search must still be a security global or
                        // universal group, or it is rejected.
                        if (!isUser)
                        {
                            int groupType = (int)sr.Properties["grouptype"][0];
                            if (!IsGroupTypeCorrect(groupType))
                            {
                                entryName = "";
                                return false;
                            }
                        }
                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "ValidateEntryName: 1 user/group found.");
                        sUser = sr.Properties["samaccountname"][0].ToString();
                        // The short name and account are joined and upper-cased: a and b give A\B.
                        entryName = sDomain.ToUpper() + @"\" + sUser.ToUpper();
                        return true;
                    }
                }
                catch (Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("ValidateEntryName: Failed. {0} '{1}'.", e.GetType(), e.Message));
                    return false;
                }
            }
        }

        public List<string> UserGroups(string sUser)
        {
            string sDomain = "";
            DirectoryEntry entry = null;
            bool bFailedAD, bFailedLDAP;

            if (true == sUser.Contains(@"\"))
            {
                // sUser is rewritten to the bare name here, so the LDAP search further down also
                // uses it without the domain.
                ParseAccountName(sUser, ref sDomain, ref sUser, UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT);
                Domain domain = GetADDomainByName(sDomain);
                if (null != domain)
                    entry = domain.GetDirectoryEntry();
                else
                entry = new DirectoryEntry("LDAP://" + sDomain);
            }
            bFailedAD = false;
            bFailedLDAP = false;
            List<string> result = new List<string>();
            try
            {
                SearchResult sr = null;

                using (DirectorySearcher ds = new DirectorySearcher(entry))
                {
                    ds.Filter = "(&(objectClass=person)(sAMAccountName=" + EscapeLdapFilterValue(sUser) + "))";
                    ds.PropertiesToLoad.Add("memberOf");
                    ds.PropertiesToLoad.Add("samaccountname");
                    ds.PropertiesToLoad.Add("distinguishedname");
                    ds.PropertiesToLoad.Add("grouptype");
                    sr = ds.FindOne();
                    if (sr == null)
                    {
                        // Thrown only to reach the catch, which marks the AD lookup as failed.
                        throw new System.Exception("Nothing found !");
                    }
                    if (0 == sDomain.Length)
                    {
                        // Without an explicit domain, the short name is derived from the user's
                        // own DN.
                        sDomain = GetShortDomainName(GetDomainNameByPath(sr.Properties["distinguishedname"][0].ToString()));
                    }

                    foreach (string group in sr.Properties["memberOf"])
                    {
                        // Each memberOf DN is looked up in the same search root; a group that is
                        // not found there is skipped.
                        ds.Filter = "(&(objectClass=group)(distinguishedname=" + EscapeLdapFilterValue(group) + "))";
                        SearchResult groupResult = ds.FindOne();
                        if (groupResult != null)
                        {
                            int groupType = (int)groupResult.Properties["grouptype"][0]; 
                            if (IsGroupTypeCorrect(groupType))
                            {
                                String sGroup = sDomain + "\\" + groupResult.Properties["samaccountname"][0].ToString();
                                AddStringToList(result, sGroup.ToUpper());
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("UserGroups: active directory search failed. '{0}' - '{1}'.", e.GetType(), e.Message)); 
                bFailedAD = true;
            };

            if (UseCustomLDAPServer)
            {
                string Message = "";
                LdapConnection connection = BindToLDAP(ref Message);
                if (connection != null)
                {
                    using (connection)
                    {
                        try
                        {
                            // Here the user class is fixed to person rather than the configured
                            // user class.
                            SearchRequest searchRequest = new SearchRequest
                                            (
                                                CustomLDAPServerBaseDN,
                                                String.Format
                                                   ("(&(objectClass=person)({0}={1}))",
                                                    CustomLDAPServerUserIDName,
                                                    EscapeLdapFilterValue(sUser)),
                                                SearchScope.Subtree,
                                                null
                                            );
                            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, 
                                String.Format("UserGroups: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));

                            SearchResponse searchResponse = (SearchResponse)connection.SendRequest(searchRequest);
                            if (searchResponse.Entries.Count == 0)
                            {
                                Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, 
                                    String.Format("UserGroups: No such user name. 0 entries found."));
                            }
                            else
                            {
                                Tracer.Trace(Tracer.LogMsgLevel.elmlInfo,
                                    String.Format("UserGroups: {0} users found.", searchResponse.Entries.Count));
                                Stack<string> groupStack = new Stack<string>();
                                List<string> visitedGroupDNs = new List<string>();
                                // Walks upward from the user. Every group whose member attribute
                                // holds a popped DN is recorded, and its DN is pushed once, so
                                // groups of groups are found and a membership cycle ends once all
                                // DNs are visited.
                                groupStack.Push(searchResponse.Entries[0].DistinguishedName);
                                AddStringToList(visitedGroupDNs, searchResponse.Entries[0].DistinguishedName);
                                while (0 < groupStack.Count)
                                {
                                    searchRequest = new SearchRequest
                                                (
                                                    CustomLDAPServerBaseDN,
                                                    String.Format
                                                    ("(&(objectClass=" + CustomLDAPServerGroupObjectClass + ")({0}={1}))",
                                                    CustomLDAPServerGroupMemberAttribute,
                                                    EscapeLdapFilterValue(groupStack.Pop())),
                                                    SearchScope.Subtree,
                                                    null
                                                );
                                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, 
                                        String.Format("UserGroups: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));

                                    searchResponse = (SearchResponse)connection.SendRequest(searchRequest);
                                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, 
                                        String.Format("UserGroups: {0} groups found.", searchResponse.Entries.Count));
                                    if (searchResponse.Entries.Count != 0)
                                    {
                                        foreach (SearchResultEntry resultEntry in searchResponse.Entries)
                                        {
                                            if (AddStringToList(visitedGroupDNs, resultEntry.DistinguishedName))
                                                groupStack.Push(resultEntry.DistinguishedName);
                                            AddStringToList(result, "LDAP://" + resultEntry.Attributes[CustomLDAPServerUserIDName][0].ToString().ToUpper());
                                        }
                                    }
                                }
                            }
                            // Returns the AD and LDAP groups together, even when the AD part
                            // failed.
                            return result;
                        }
                        catch (Exception e)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlError, 
                                String.Format("UserGroups: ldap search failed. '{0}' - '{1}'.", e.GetType(), e.Message));
                            bFailedLDAP = true;
                        };
                    }
                }
                else
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, 
                        String.Format("UserGroups: BindToLDAP failed."));
                // Reached only after a bind failure or an LDAP search exception, because a
                // successful search has already returned.
                bFailedLDAP = true;
            }
            // Returns null only when AD failed and custom LDAP is off or also failed; otherwise
            // the AD groups found so far are returned.
            if ((bFailedAD) && (UseCustomLDAPServer ? bFailedLDAP : true))
                return null;
            return result;
        }

        public List<String> GroupUsers(string sGroup)
        {
            return GroupUsers(sGroup, false);
        }

        /// <summary>
        /// Lists a group's users, following nested groups. The LDAP branch returns upper-cased ID
        /// values in the order found; the AD branch returns sorted DOMAIN\SAMNAME values. Both
        /// return an empty list when the group is not found, and null on an LDAP bind failure or
        /// any exception.
        /// </summary>
        public List<String> GroupUsers(string sGroup, bool groupLDAP)
        {
            List<string> result = new List<string>();

            if (groupLDAP)
            {
                //search for CustomLDAPServerUserObjectClass with Custom...GroupMemberAttribute= Custom...UserIDName
                string Message = "";
                LdapConnection connection = BindToLDAP(ref Message);
                if (connection == null)
                    return null;
                using (connection)
                {
                    try
                    {
                        SearchRequest searchRequest = new SearchRequest
                                        (
                                        CustomLDAPServerBaseDN,
                                        String.Format
                                           ("(&(objectClass=" + CustomLDAPServerGroupObjectClass + ")({0}={1}))",
                                            CustomLDAPServerUserIDName,
                                            EscapeLdapFilterValue(sGroup)
                                           ),
                                        SearchScope.Subtree,
                                        null
                                        );
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, String.Format("GroupUsers: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));

                        SearchResponse searchResponse = (SearchResponse)connection.SendRequest(searchRequest);
                        // An unknown group leaves result empty, and that empty list is returned.
                        if (searchResponse.Entries.Count == 0)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "GroupUsers: No such group name. 0 entries found.");
                        }
                        else
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, String.Format("GroupUsers: {0} groups found.", searchResponse.Entries.Count));
                            // Walks downward from the group's DN; visitedGroupDNs makes each
                            // nested group expand only once, even in a cycle.
                            Stack<string> groupStack = new Stack<string>();
                            List<string> visitedGroupDNs = new List<string>();
                            AddStringToList(visitedGroupDNs, searchResponse.Entries[0].DistinguishedName);
                            groupStack.Push(searchResponse.Entries[0].DistinguishedName);
                            while (0 < groupStack.Count)
                            {
                                // Reads the popped group through a search rooted at its own DN and
                                // uses the member values of the first entry returned.
                                searchRequest = new SearchRequest
                                    (
                                    groupStack.Pop(),
                                    "(objectClass=" + CustomLDAPServerGroupObjectClass + ")",
                                    SearchScope.Subtree,
                                    null
                                    );

                                searchResponse = (SearchResponse)connection.SendRequest(searchRequest);
                                // A popped DN with no entry, or with no member attribute,
                                // contributes nothing.
                                if (searchResponse.Entries.Count != 0 && searchResponse.Entries[0].Attributes[CustomLDAPServerGroupMemberAttribute] != null)
                                    for (int i = 0; i < searchResponse.Entries[0].Attributes[CustomLDAPServerGroupMemberAttribute].Count; i++)
                                    {
                                        // Each member DN is read at its own location, and its
                                        // objectClass values decide what kind of entry it is.
                                        searchRequest = new SearchRequest
                                        (
                                         searchResponse.Entries[0].Attributes[CustomLDAPServerGroupMemberAttribute][i].ToString(),
                                         "(|(objectClass=person)(objectClass=" + CustomLDAPServerGroupObjectClass + "))",
                                         SearchScope.Subtree,
                                         null
                                        );
                                        SearchResponse memberResponse = (SearchResponse)connection.SendRequest(searchRequest);
                                        if (memberResponse.Entries.Count != 0)
                                            for (int j = 0; j < memberResponse.Entries[0].Attributes["objectClass"].Count; j++)
                                            {
                                                // The first objectClass value that equals the group
                                                // class or 'person' decides, so an entry carrying
                                                // both is handled by whichever comes first.
                                                if (memberResponse.Entries[0].Attributes["objectClass"][j].ToString() == CustomLDAPServerGroupObjectClass)
                                                {
                                                    if (AddStringToList(visitedGroupDNs, memberResponse.Entries[0].DistinguishedName))
                                                        groupStack.Push(memberResponse.Entries[0].DistinguishedName);
                                                    break;
                                                }
                                                if (memberResponse.Entries[0].Attributes["objectClass"][j].ToString() == "person")
                                                {
                                                    AddStringToList(result, memberResponse.Entries[0].Attributes[CustomLDAPServerUserIDName][0].ToString().ToUpper());
                                                    break;
                                                }
                                            }
                                    }
                            }
                        }

                        return result;
                        
                    }
                    catch (Exception e)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("GroupUsers: Failed. {0} '{1}'.", e.GetType(), e.Message));
                        return null;
                    }
                }
            }
            else
            {
                try
                {
                    string sDomain = "";
                    string sGroupName = "";
                    using (DirectorySearcher ds = new DirectorySearcher())
                    {
                        if (true == sGroup.Contains(@"\"))
                        {
                            sGroupName = sGroup.Substring(sGroup.IndexOf(@"\") + 1);
                            sDomain = sGroup.Substring(0, sGroup.IndexOf(@"\"));

                            var domain = GetADDomainByName(sDomain);
                            if (null != domain)
                                ds.SearchRoot = domain.GetDirectoryEntry();
                            else 
                                ds.SearchRoot = new DirectoryEntry("LDAP://" + sDomain);
                        }
                        else
                            sGroupName = sGroup;

                        ds.Filter = "(&(objectClass=group)(sAMAccountName=" + EscapeLdapFilterValue(sGroupName) + "))";
                        SearchResult sr = ds.FindOne();

                        // An unknown group gives an empty list, not null.
                        if (sr == null)
                        {
                            return result;
                        }
                        Stack<string> groups = new Stack<string>();
                        List<string> listGroups = new List<string>();
                        // domainName is the dotted form of the group's DN, and it later limits
                        // members to the group's own domain.
                        string groupDN = sr.Properties["distinguishedname"][0].ToString();
                        string domainName = this.GetDomainNameByPath(groupDN);
                        if (0 == sDomain.Length)
                        {
                            sDomain = this.GetShortDomainName(domainName);
                        }
                        AddStringToList(listGroups, groupDN);
                        groups.Push(groupDN);
                        while (0 != groups.Count)
                        {
                            // Finds direct members of the popped group, users and groups alike,
                            // through their memberOf attribute, within the searcher's root.
                            ds.Filter = "(&(|(objectClass=group)(objectClass=user))(memberOf=" + EscapeLdapFilterValue(groups.Pop()) + "))";
                            using (SearchResultCollection members = ds.FindAll())
                            foreach (SearchResult member in members)
                            {
                                String sDN = member.Properties["distinguishedname"][0].ToString();
                                // Members whose DN resolves to a different domain from the group's
                                // are skipped.
                                if (this.GetDomainNameByPath(sDN) != domainName)
                                    continue;
                                if (true == member.Properties["objectClass"].Contains("user"))
                                {
                                    // Users are stored as the short domain plus sAMAccountName,
                                    // upper-cased and added only once.
                                    string ntUserName = sDomain + @"\" + member.Properties["sAMAccountName"][0].ToString();
                                    if (result.IndexOf(ntUserName.ToUpper()) < 0)
                                        result.Add(ntUserName.ToUpper());
                                }
                                else if (true == member.Properties["objectClass"].Contains("group"))
                                {
                                    // Nested groups are queued once each, and the visited list
                                    // breaks cycles.
                                    if (AddStringToList(listGroups, sDN))
                                        groups.Push(sDN);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("GroupUsers: Failed. {0} '{1}'.", e.GetType(), e.Message));
                    return null;
                }

                // Sorted with the default culture-sensitive comparer; the LDAP branch does not
                // sort.
                result.Sort();
                return result;
            }
        }

        /// <summary>
        /// Checks a password by obtaining the user's directory entry with it. On success the
        /// account and password are stored in User, Domain and Password. A COMException with the
        /// bad-password code gives false, any other COMException becomes a network-error
        /// UMAPIException, and every other exception is re-thrown. A null password throws in the
        /// trace before the try.
        /// </summary>
        public bool SSPIAuthenticate(string sDomain, string sUser, string sPassword, UmapiEnums.UmapiUserAuthenticationType authenticationType)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, String.Format("SSPIAuthenticate('{0}', '{1}', '{2}')", sDomain, sUser, authenticationType));
            // Only the password length is traced, never the text.
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, String.Format("SSPIAuthenticate - password length: '{0}'", sPassword.Length));

            //reminder: 'authenticationType' could be umapiAuthenticationTypeLDAP, which does not imply an AD check

            try
            {
                //get DirectoryEntry representing user
                DirectoryEntry deUser = GetUserDirectoryEntry(sDomain, sUser, sPassword, authenticationType);
                // Null means a failed LDAP login; WinNT failures arrive as exceptions instead.
                if (null == deUser)
                {
                    return false;
                }

                //success
                User = sUser;
                Domain = sDomain;
                Password = sPassword;
                // The entry only proves access, so it is released at once.
                deUser.Dispose();

                return true;
            }
            
            //invalid creditials
			catch (System.Runtime.InteropServices.COMException e)
			{
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("SSPIAuthenticate failed: source - '{0}', message - '{1}'", e.Source, e.Message));
            
                // ErrorCode holds the full HRESULT, so it is compared with the constant directly.
                if (LogonFailureBadPassword != e.ErrorCode)
				{
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_AUTHENTICATION_FAILED_DUE_TO_NETWORK_ERROR, e.Message, null);
				}

				return false;
			}

            //any other error (like NotSupportedException sayng 'A Directory services exception prevented group processing')
			catch (System.Exception e)
			{
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("SSPIAuthenticate failed: source - '{0}', message - '{1}'", e.Source, e.Message));
				
                //re-throw exception
				throw;
			}
           
        }


        public bool ChangeNTPassword(string sAccount, string sOld, string sNew, UmapiEnums.UmapiUserAuthenticationType authenticationType)
        {
            string sDomain = "";
            string sUser = "";

            ParseAccountName(sAccount, ref sDomain, ref sUser, authenticationType);

            return ChangeNTPassword(sDomain, sUser, sOld, sNew, authenticationType);
        }

        /// <summary>
        /// Authenticates with the old password through GetUserDirectoryEntry, then calls the ADSI
        /// ChangePassword method on the entry with the old and new values. Any failure, including a
        /// null entry after a failed LDAP login, returns false; on success the new password
        /// replaces Password.
        /// </summary>
        public bool ChangeNTPassword(string sDomain, string sUser, string sOld, string sNew, UmapiEnums.UmapiUserAuthenticationType authenticationType)
        {
            try
            {
                DirectoryEntry deUser = GetUserDirectoryEntry(sDomain, sUser, sOld, authenticationType);
                try
                {
                    deUser.Invoke("ChangePassword", new Object[] { sOld, sNew });
                }
                finally
                {
                    // The entry is disposed even when ChangePassword throws; the exception then
                    // reaches the outer catch and gives false.
                    deUser.Dispose();
                }

                User = sUser;
                Domain = sDomain;
                Password = sNew;
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
