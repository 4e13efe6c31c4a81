/*
 * Authenticates users and resolves accounts, groups and memberships against Windows domains (the
 * WinNT provider and Active Directory) and against a configured LDAP server with an optional
 * secondary server. Static properties read and write the LDAP settings through BaseObject's
 * configuration accessors. The search methods that use the configured server start from
 * BindToLDAP(ref string), which turns those settings into a bound connection that the caller must
 * dispose. Searches on that connection use the shared base DN, object classes and attribute names,
 * and pass typed names through EscapeLdapFilterValue. The instance methods SSPIAuthenticate and
 * ChangeNTPassword go through GetUserDirectoryEntry and, on success, overwrite the user, domain
 * and password that the constructors first set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices.Protocols;
using System.Globalization;
using System.Text;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace UMAPILib
{
    /// <summary>
    /// The attribute hides this class from COM callers. The class mixes static helpers, which need
    /// no instance, with per-instance credentials that are used only by the constructors,
    /// SSPIAuthenticate and ChangeNTPassword.
    /// </summary>
    [ComVisible(false)]
    public class CNTSecurity
    {
        /// <summary>
        /// Callback that ValidateEntryName uses when a CN search matches several entries. Each row
        /// of the n×3 array holds the name as typed, a DOMAIN\SAMNAME candidate and a
        /// DOMAIN\OU\...\ location path. The string the callback returns becomes the validated
        /// entry name exactly as given.
        /// </summary>
        public delegate string OnMultipleEntriesAvailable(string[,] entries);

        /// <summary>
        /// Extra argument passed on every configuration read and write of a secondary-server
        /// setting; the primary settings use the accessors' one-argument form.
        /// </summary>
        private const string cszUmapiLdapSecondaryKey = "UMAPI_LDAP_SECONDARY";
        /// <summary>
        /// Configuration key names for the LDAP settings that the properties below read and write.
        /// Each secondary setting has its own key and holds the same kind of value as its primary
        /// counterpart.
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
        /// Interop declarations for the crypt32 functions that open and close a certificate store
        /// by provider name, plus the flag value for opening a store read-only.
        /// </summary>
        public static class Win32
        {
            [DllImport("crypt32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            public extern static IntPtr CertOpenStore([MarshalAs(UnmanagedType.LPStr)] string storeProvider,
              uint dwMsgAndCertEncodingType,
              IntPtr hCryptProv,
              uint dwFlags,
              String cchNameString);

            [DllImport("crypt32.dll", SetLastError = true)]
            public extern static bool CertCloseStore(IntPtr hCertStore, uint dwFlags);

            public static readonly uint CERT_STORE_READONLY_FLAG = 0x00008000;
        }

        /// <summary>
        /// Credentials of the identity this instance stands for. The default constructor fills them
        /// from the process environment, and SSPIAuthenticate and ChangeNTPassword replace them
        /// after a success.
        /// </summary>
        string User;
        string Domain;
        string Password;
 
        /// <summary>
        /// Switches the configured LDAP server on for LDAP logins in GetUserDirectoryEntry and for
        /// the LDAP half of UserGroups. A missing or empty value reads as false. Any other text
        /// must be something Boolean.Parse accepts ("True" or "false" in any case), or the getter
        /// throws FormatException. The setter writes bool.ToString(), which gives "True" or "False"
        /// and parses back.
        /// </summary>
        static public bool UseCustomLDAPServer
        {
            get 
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityUseCustomLDAPServer);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "false";
                return Boolean.Parse(sKeyValue);
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityUseCustomLDAPServer, value.ToString());
            }
        }

        /// <summary>
        /// Enables the fallback in BindToLDAP(ref string). It follows the same parsing rules as
        /// UseCustomLDAPServer but is stored through the secondary-key form of the accessors.
        /// </summary>
        static public bool UseSecondaryLDAPServer
        {
            get
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityUseSecondaryLDAPServer, cszUmapiLdapSecondaryKey);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "false";
                return Boolean.Parse(sKeyValue);
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityUseSecondaryLDAPServer, value.ToString(), cszUmapiLdapSecondaryKey);
            }
        }

        /// <summary>
        /// Host part of the primary server identifier. A missing value reads as an empty string and
        /// never as null.
        /// </summary>
        static public string CustomLDAPServerHost
        {
            get 
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerHost);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerHost, value);
            }
        }

        static public string SecondaryLDAPServerHost
        {
            get
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecuritySecondaryLDAPServerHost, cszUmapiLdapSecondaryKey);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecuritySecondaryLDAPServerHost, value , cszUmapiLdapSecondaryKey);
            }
        }

        /// <summary>
        /// Primary port. When it is unset it reads as -1, and BindToLDAP puts that into the
        /// identifier unchanged, for example "srv:-1". A non-numeric stored value makes int.Parse
        /// throw FormatException.
        /// </summary>
        static public int CustomLDAPServerPort
        {
            get 
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerPort);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "-1";
                return int.Parse(sKeyValue);
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerPort, value.ToString());
            }
        }

        static public int SecondaryLDAPServerPort
        {
            get
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecuritySecondaryLDAPServerPort, cszUmapiLdapSecondaryKey);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "-1";
                return int.Parse(sKeyValue);
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecuritySecondaryLDAPServerPort, value.ToString(), cszUmapiLdapSecondaryKey);
            }
        }

        /// <summary>
        /// When true, BindToLDAP turns on SSL and sends the server certificate through
        /// SSLCertificateCheckServerCallback.
        /// </summary>
        static public bool CustomLDAPServerUseSSL
        {
            get 
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerUseSSL);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "false";
                return Boolean.Parse(sKeyValue);
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerUseSSL, value.ToString());
            }
        }

        static public bool SecondaryLDAPServerUseSSL
        {
            get
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecuritySecondaryLDAPServerUseSSL, cszUmapiLdapSecondaryKey);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "false";
                return Boolean.Parse(sKeyValue);
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecuritySecondaryLDAPServerUseSSL, value.ToString(), cszUmapiLdapSecondaryKey);
            }
        }
        /// <summary>
        /// Search root for every query against the configured server. It has no secondary
        /// counterpart, and neither do the user ID attribute, the object classes or the member
        /// attribute. Searches made after a fallback bind to the secondary server therefore use
        /// these primary values too.
        /// </summary>
        static public string CustomLDAPServerBaseDN
        {
            get 
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerBaseDN);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerBaseDN, value);
            }
        }

        /// <summary>
        /// Attribute that the LDAP searches compare typed names against. FindLDAPObjects,
        /// UserGroups and GroupUsers return its first value as the entry's name.
        /// </summary>
        static public string CustomLDAPServerUserIDName
        {
            get 
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerUserIDName);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerUserIDName, value);
            }
        }

        /// <summary>
        /// objectClass value that LDAPLogin and ValidateEntryName use to select user entries.
        /// </summary>
        static public string CustomLDAPServerUserObjectClass
        {
            get
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerUserObjectClass);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerUserObjectClass, value);
            }
        }

        /// <summary>
        /// objectClass value that identifies groups in ValidateEntryName, UserGroups and
        /// GroupUsers. GroupUsers compares it verbatim and case-sensitively with each member's
        /// objectClass values.
        /// </summary>
        static public string CustomLDAPServerGroupObjectClass
        {
            get
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerGroupObjectClass);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerGroupObjectClass, value);
            }
        }

        /// <summary>
        /// Attribute on a group entry that lists member DNs. UserGroups searches for groups whose
        /// attribute equals a given DN, and GroupUsers reads the attribute's values.
        /// </summary>
        static public string CustomLDAPServerGroupMemberAttribute
        {
            get 
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerGroupMemberAttribute);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerGroupMemberAttribute, value);
            }
        }

        /// <summary>
        /// The setter stores the enum member name. Enum.Parse reads it back case-sensitively and
        /// also accepts numeric strings; an unknown name throws ArgumentException. A missing value
        /// becomes customLDAPServerCredentialsUndefined, which BindToLDAP treats as an anonymous
        /// bind.
        /// </summary>
        static public UmapiEnums.CustomLDAPServerCredentialsTypeEnum CustomLDAPServerCredentialsType
        {
            get 
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerCredentialsType);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsUndefined.ToString();
                return (UmapiEnums.CustomLDAPServerCredentialsTypeEnum)Enum.Parse(typeof(UmapiEnums.CustomLDAPServerCredentialsTypeEnum), sKeyValue);
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerCredentialsType, value.ToString());
            }
        }

        /// <summary>
        /// Credential type for the secondary server, with the same parsing and default as the
        /// primary one.
        /// </summary>
        static public UmapiEnums.CustomLDAPServerCredentialsTypeEnum SecondaryLDAPServerCredentialsType
        {
            get
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecuritySecondaryLDAPServerCredentialsType, cszUmapiLdapSecondaryKey);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsUndefined.ToString();
                return (UmapiEnums.CustomLDAPServerCredentialsTypeEnum)Enum.Parse(typeof(UmapiEnums.CustomLDAPServerCredentialsTypeEnum), sKeyValue);
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecuritySecondaryLDAPServerCredentialsType, value.ToString(), cszUmapiLdapSecondaryKey);
            }
        }

        /// <summary>
        /// Read only when the credential type is customLDAPServerCredentialsBindDN. It is then used
        /// with the bind password for a simple (Basic) bind.
        /// </summary>
        static public string CustomLDAPServerBindDN
        {
            get 
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerBindDN);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerBindDN, value);
            }
        }

        static public string SecondaryLDAPServerBindDN
        {
            get
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecuritySecondaryLDAPServerBindDN, cszUmapiLdapSecondaryKey);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecuritySecondaryLDAPServerBindDN, value, cszUmapiLdapSecondaryKey);
            }
        }

        /// <summary>
        /// Returned as stored, with an empty string meaning unset. It is only read together with
        /// the bind DN for the bind-DN credential type.
        /// </summary>
        static public string CustomLDAPServerBindPassword
        {
            get 
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecurityCustomLDAPServerBindPassword);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecurityCustomLDAPServerBindPassword, value);
            }
        }

        static public string SecondaryLDAPServerBindPassword
        {
            get
            {
                string sKeyValue = BaseObject.XlConfiguration_get_Property(cszNTSecuritySecondaryLDAPServerBindPassword, cszUmapiLdapSecondaryKey);
                if (sKeyValue == null || sKeyValue.Length == 0)
                    sKeyValue = "";
                return sKeyValue;
            }
            set
            {
                BaseObject.XlConfiguration_set_Property(cszNTSecuritySecondaryLDAPServerBindPassword, value, cszUmapiLdapSecondaryKey);
            }
        }

        /// <summary>
        /// Describes the process's current Windows user. Password stays null until SSPIAuthenticate
        /// or ChangeNTPassword succeeds.
        /// </summary>
        public CNTSecurity()
        {
            User = Environment.UserName;
            Domain = Environment.UserDomainName;
            Password = null;
        }
        
        /// <summary>
        /// Stores the given values without checking them; note that the domain comes first in the
        /// parameter list.
        /// </summary>
        public CNTSecurity(string sDomain,string sUser, string sPassword)
        {
            User = sUser;
            Domain = sDomain;
            Password = sPassword;
        }

        private static void ParseAccountName(string sAccount, ref string sDomain, ref string sUser, UmapiEnums.UmapiUserAuthenticationType enAuthType)
        {
            int nDelimiterPosition = sAccount.IndexOf('\\');
            if (-1 != nDelimiterPosition)
            {
                sDomain = sAccount.Substring(0, nDelimiterPosition);
                sUser = sAccount.Substring(nDelimiterPosition + 1);
                return;
            }
            if (UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT == enAuthType)
            {
                sDomain = Environment.MachineName;
                sUser = sAccount;
                return;
            }
            sDomain = "";
            sUser = sAccount;
        }

        /// <summary>
        /// Escapes the characters that RFC 4515 treats as special in filter values, so that user
        /// text matches literally: "a*(b)" becomes "a\2a\28b\29". Each input character is handled
        /// exactly once, so the backslashes this method adds are never escaped again. Null passes
        /// through unchanged, and an empty string returns empty.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (value == null)
                return value;

            StringBuilder escaped = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': escaped.Append("\\5c"); break;
                    case '*': escaped.Append("\\2a"); break;
                    case '(': escaped.Append("\\28"); break;
                    case ')': escaped.Append("\\29"); break;
                    case '\0': escaped.Append("\\00"); break;
                    default: escaped.Append(c); break;
                }
            }
            return escaped.ToString();
        }

        public static bool IfInstallCertificate(string certificateInfo)
        {
            return false;
        }

        /// <summary>
        /// Accepts the server certificate only if an equal certificate is in the current user's
        /// intermediate certification authorities store. Candidates are first narrowed by exact
        /// issuer DN, with validOnly false so that expired or unchained entries are still listed.
        /// They are then compared with Equals, which for X509Certificate compares issuer and serial
        /// number. Any exception, including a missing store under OpenExistingOnly, is logged and
        /// rejects the certificate. The finally block closes the store on every path, including the
        /// early true return.
        /// </summary>
        public static bool SSLCertificateCheckServerCallback(LdapConnection connection, X509Certificate certificate)
        {
            X509Store store = null;
            try
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SSLCertificateCheckServerCallback: About to search for certificate issued to '{0}' by '{1}'.", new Object[] { certificate.GetName(), certificate.Issuer });

                store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SSLCertificateCheckServerCallback: Opened certificate storage '{0}' for '{1}'.", new Object[] { store.Name, store.Location });

                X509Certificate2Collection collection = store.Certificates;
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SSLCertificateCheckServerCallback: {0} certificates in storage.", new Object[] { collection.Count });
                X509Certificate2Collection listByIssuerDN = collection.Find(X509FindType.FindByIssuerDistinguishedName, certificate.Issuer, false);

                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SSLCertificateCheckServerCallback: {0} certificates in storage issued by '{1}'. Here is list:", new Object[] { listByIssuerDN.Count, certificate.Issuer });

                X509Certificate2Enumerator enumerator = listByIssuerDN.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    X509Certificate2 cert = enumerator.Current;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SSLCertificateCheckServerCallback: Certificate issued to '{0}' by '{1}'.", new Object[] { cert.GetName(), cert.Issuer });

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
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, String.Format("SSLCertificateCheckServerCallback: {0} '{1}'", e.GetType(), e.Message));
                return false;
            }
            finally
            {
                if (null != store)
                    store.Close();
            }

            // Reached when no stored certificate matched. Returning false makes the SSL handshake
            // fail, and with it the Bind in the private BindToLDAP.
            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "SSLCertificateCheckServerCallback: The received certificate does not matche any stored on the local machine.");
            return false;
        }

        /// <summary>
        /// Binds once to the primary server only, with no fallback, and disposes the connection
        /// right away; true means the bind succeeded. On failure, Message receives the bind
        /// exception's text only if the caller passed a non-null string, so callers pass "" to get
        /// it.
        /// </summary>
        public static bool TestLDAPConnection(ref string Message)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TestLDAPConnection");

            string serverHost = CustomLDAPServerHost;
            int serverPort = CustomLDAPServerPort;
            bool useSSL = CustomLDAPServerUseSSL;
            UmapiEnums.CustomLDAPServerCredentialsTypeEnum credentialsType = CustomLDAPServerCredentialsType;
            string bindDN = "";
            string bindPassword = "";

            if (UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsBindDN == credentialsType)
            {
                bindDN = CustomLDAPServerBindDN;
                bindPassword = CustomLDAPServerBindPassword;
            }

            Exception e = null;
            LdapConnection connection = BindToLDAP(ref e, serverHost, serverPort, useSSL, credentialsType, bindDN, bindPassword);
            if (null == connection)
            {
                if (null != Message)
                    Message = e.Message;
                return false;
            }

            connection.Dispose();
            return true;
        }

        /// <summary>
        /// Same test against the secondary settings. It runs whether or not UseSecondaryLDAPServer
        /// is on.
        /// </summary>
        public static bool TestSecondaryLDAPConnection(ref string Message)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TestSecondaryLDAPConnection");

            string serverHost = SecondaryLDAPServerHost;
            int serverPort = SecondaryLDAPServerPort;
            bool useSSL = SecondaryLDAPServerUseSSL;
            UmapiEnums.CustomLDAPServerCredentialsTypeEnum credentialsType = SecondaryLDAPServerCredentialsType;
            string bindDN = ""; 
            string bindPassword = "";

            if (UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsBindDN == credentialsType)
            {
                bindDN = SecondaryLDAPServerBindDN;
                bindPassword = SecondaryLDAPServerBindPassword;
            }

            Exception e = null;
            LdapConnection connection = BindToLDAP(ref e, serverHost, serverPort, useSSL, credentialsType, bindDN, bindPassword);
            if (null == connection)
            {
                if (null != Message)
                    Message = e.Message;
                return false;
            }

            connection.Dispose();
            return true;
        }

        /// <summary>
        /// Binds to the primary server and returns the open connection, which the caller must
        /// dispose. The secondary server is tried only when the primary fails with an LdapException
        /// whose ErrorCode is 81 and UseSecondaryLDAPServer is true. Any other failure, such as
        /// rejected credentials, returns null at once. Message receives the collected errors, "Main
        /// LDAP server: ...; Secondary LDAP server: ...", only if it was non-null on entry. This
        /// method does not read UseCustomLDAPServer.
        /// </summary>
        public static LdapConnection BindToLDAP(ref string Message)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "BindToLDAP");

            string serverHost = CustomLDAPServerHost;
            int serverPort = CustomLDAPServerPort;
            bool useSSL = CustomLDAPServerUseSSL;
            UmapiEnums.CustomLDAPServerCredentialsTypeEnum credentialsType = CustomLDAPServerCredentialsType;
            string bindDN = "";
            string bindPassword = "";

            // For every other credential type, bindDN and bindPassword stay empty, and the private
            // overload ignores them.
            if (UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsBindDN == credentialsType)
            {
                bindDN = CustomLDAPServerBindDN;
                bindPassword = CustomLDAPServerBindPassword;
            }

            Exception e = null;

            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "BindToLDAP: Connecting to primary LDAP server");
            LdapConnection connection = BindToLDAP(ref e, serverHost, serverPort, useSSL, credentialsType, bindDN, bindPassword);
            if (null != connection)
            {
                return connection;
            }
            
            // e is non-null here because the private overload sets it on every path that returns
            // null.
            String bindErrors = "Main LDAP server: " + e.Message;

            // second try to bind - secondary server will be invoked only when the main server is unavailable
            LdapException ldapexception = e as LdapException;
            if ((null != ldapexception) && (81 == ldapexception.ErrorCode) && UseSecondaryLDAPServer)
            {
                // e is reset so the message below reflects only the secondary attempt. All four
                // settings and both bind values are reloaded because the secondary server has its
                // own credential type.
                e = null;
                serverHost = SecondaryLDAPServerHost;
                serverPort = SecondaryLDAPServerPort;
                useSSL = SecondaryLDAPServerUseSSL;
                credentialsType = SecondaryLDAPServerCredentialsType;
                bindDN = "";
                bindPassword = "";

                if (UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsBindDN == credentialsType)
                {
                    bindDN = SecondaryLDAPServerBindDN;
                    bindPassword = SecondaryLDAPServerBindPassword;
                }
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "BindToLDAP: Connecting to secondary LDAP server");
                connection = BindToLDAP(ref e, serverHost, serverPort, useSSL, credentialsType, bindDN, bindPassword);
                if (null != connection)
                {
                    return connection;
                }

                bindErrors = bindErrors + "; Secondary LDAP server: " + e.Message;
            }

            if (null != Message)
                Message = bindErrors;
            return null;
        }

        /// <summary>
        /// Builds the identifier as "host:port" (host "srv" and port 636 give "srv:636"), applies
        /// the SSL setting, picks the bind method from the credential type and binds with LDAP
        /// version 3. customLDAPServerCredentialsNTLoggedUser binds over NTLM as the process's
        /// Windows identity with a null Credential. customLDAPServerCredentialsBindDN does a simple
        /// bind with the DN and password. Every other value, Undefined included, binds anonymously.
        /// On success it returns the bound connection. On failure it disposes the connection,
        /// stores the exception in the ref parameter and returns null.
        /// </summary>
        private static LdapConnection BindToLDAP(ref Exception exception, string serverHost, int serverPort, bool useSSL, UmapiEnums.CustomLDAPServerCredentialsTypeEnum credentialsType, string bindDN, string bindPassword)
        {
            string hostPort = string.Format("{0}:{1}", serverHost, serverPort);
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("BindToLDAP: Connecting to LDAP server {0}", hostPort));

            LdapConnection connection = new LdapConnection(new LdapDirectoryIdentifier(hostPort));
            if (useSSL)
            {
                connection.SessionOptions.SecureSocketLayer = true;
                // The callback's result decides whether the TLS session is accepted.
                connection.SessionOptions.VerifyServerCertificate = SSLCertificateCheckServerCallback;
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "BindToLDAP: SSL turned ON.");
            }

            switch (credentialsType)
            {
                case UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsNTLoggedUser:
                    connection.Credential = null;
                    connection.AuthType = AuthType.Ntlm;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "BindToLDAP: Binding as currently logged NT user..");
                    break;
                case UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsBindDN:
                    connection.Credential = new NetworkCredential(bindDN, bindPassword);
                    connection.AuthType = AuthType.Basic;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("BindToLDAP: Binding as '{0}' ..", bindDN));
                    break;
                default:
                    connection.AuthType = AuthType.Anonymous;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "BindToLDAP: Binding anonymously..");
                    break;
            }

            // Set before Bind so that the bind request already uses LDAP version 3.
            connection.SessionOptions.ProtocolVersion = 3;
            try
            {
                connection.Bind();
                Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "BindToLDAP: Bind succeeded.");
                return connection;
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("BindToLDAP: Bind failed. {0} '{1}'", e.GetType(), e.Message));
                exception = e;
                // Disposed here so that only successful binds hand a live connection to the
                // caller.
                connection.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Authenticates a name and password against the configured server in two steps. It first
        /// searches under the base DN for entries of the user class whose user ID attribute equals
        /// the escaped name. It then rebinds the same connection as that entry's DN with the given
        /// password, using a simple bind. An empty password is refused before any network work,
        /// because a simple bind with a DN and an empty password is an unauthenticated bind that
        /// servers may accept. A null password throws NullReferenceException. The connection is
        /// disposed on every path after the bind.
        /// </summary>
        public static bool LDAPLogin(string userName, string userPassword)
        {
            // do not accept empty password
            if (0 == userPassword.Length)
                return false;

            string Message = "";

            // first check that user name exists and get distinguished name
            LdapConnection connection = BindToLDAP(ref Message);
            if (null == connection)
            {
                return false;
            }
            using (connection)
            {
                try
                {
                    SearchRequest searchRequest = new SearchRequest(
                        CustomLDAPServerBaseDN,
                        string.Format("(&(objectClass={0})({1}={2}))", CustomLDAPServerUserObjectClass, CustomLDAPServerUserIDName, EscapeLdapFilterValue(userName)),
                        System.DirectoryServices.Protocols.SearchScope.Subtree, new string[0]);

                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("LDAPLogin: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));
                    SearchResponse response = (SearchResponse)connection.SendRequest(searchRequest);

                    // Requiring exactly one match stops an ambiguous name from binding as
                    // whichever entry happened to come first. Zero or several matches both return
                    // false.
                    if (1 != response.Entries.Count)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, string.Format("LDAPLogin: No such username. {0} entries found.", response.Entries.Count));
                        return false;
                    }

                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "LDAPLogin: User found.");
                    string userDN = response.Entries[0].DistinguishedName;

                    // The rebind replaces the service identity on this connection. The server
                    // checks the password, and a rejection arrives as an LdapException, which is
                    // caught below and gives false.
                    connection.Credential = new NetworkCredential(userDN, userPassword);
                    connection.AuthType = AuthType.Basic;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("LDAPLogin: Binding as '{0}' ..", userDN));
                    connection.Bind();
                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "LDAPLogin: Authenticated successfully..");
                    return true;
                }
                catch (DirectoryOperationException e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("LDAPLogin: Bind failed. {0} '{1}'. May be invalid root DN or search filter.", e.GetType(), e.Message));
                    return false;
                }
                catch (LdapException e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("LDAPLogin: Bind failed. {0} '{1}'. May invalid password.", e.GetType(), e.Message));
                    return false;
                }
                catch (Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("LDAPLogin: Bind failed. {0} '{1}'.", e.GetType(), e.Message));
                    return false;
                }
            }
        }

        /// <summary>
        /// Retrieve user's DirectoryEntry for him if the right access passwords are provided with authenctication type
        /// </summary>
        /// <param name="sDomain">user's domain</param>
        /// <param name="sUser">user's SamAccountName</param>
        /// <param name="sPassword">user's password</param>
        /// <param name="authenticationType">authentication type for the user - WindowsNT or LDAP</param>
        /// <returns>User's DirectoryEntry</returns>
        public static DirectoryEntry GetUserDirectoryEntry(string sDomain, string sUser, string sPassword, UmapiEnums.UmapiUserAuthenticationType authenticationType)
        {
            // For LDAP, the server check takes the place of a directory entry. On success a fresh,
            // unbound DirectoryEntry is returned purely as a non-null marker, and sDomain is
            // ignored. When UseCustomLDAPServer is off, an LDAP request throws instead of falling
            // back to Windows.
            if (authenticationType == UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeLDAP)
            {
                if (UseCustomLDAPServer)
                {
                    if (LDAPLogin(sUser, sPassword))
                        return new DirectoryEntry();
                    else
                        return null;
                }
                else
                    throw new Exception(string.Format("Wrong authentication type: {0}", authenticationType.ToString()));
            }

            if (authenticationType == UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT)
            {
                using(DirectoryEntry entry = new DirectoryEntry("WinNT://" + sDomain, sDomain + @"\" + sUser, sPassword, AuthenticationTypes.Secure))
                {
                    DirectoryEntry retVal = entry.Children.Find(sUser, "user");
                    entry.Close();
                    return retVal;
                }
            }
            else
                throw new Exception(string.Format("Unknown authentication type: {0}", authenticationType.ToString()));
        }

        /// <summary>
        /// Adds str only when no equal string is already present, using case-sensitive ordinal
        /// equality, and reports whether it added. Callers use it both to collect distinct names
        /// and as a visited-set test during traversals. Each call scans the list linearly.
        /// </summary>
        private static bool AddStringToList(List<string> list, string str)
        {
            int indexOf = list.IndexOf(str);

            if (indexOf < 0)
            {
                list.Add(str);
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lists the user ID attribute values of entries of the given objectClass whose user ID
        /// attribute matches filterMask. Both arguments go into the filter unescaped, so '*' acts
        /// as a wildcard: with ID attribute uid, mask "ad*" and class "person" give
        /// "(&amp;(objectClass=person)(uid=ad*))". It returns an empty list when nothing matches.
        /// It returns null when binding fails or any step throws, including an entry that lacks the
        /// attribute. Names are de-duplicated case-sensitively and kept in server order.
        /// </summary>
        public static List<string> FindLDAPObjects(string filterMask, string objectClass)
        {
            string Message = "";

            LdapConnection connection = BindToLDAP(ref Message);
            if (null == connection)
            {
                return null;
            }
            List<string> userList = new List<string>();

            using (connection)
            {
                try
                {
                    // first search whether such user name exists - note that its use of CN is CustomLDAPServerUserIDName specific
                    SearchRequest searchRequest = new SearchRequest(
                        CustomLDAPServerBaseDN,
                        string.Format("(&(objectClass=" + objectClass + ")({0}={1}))", CustomLDAPServerUserIDName, filterMask),
                        System.DirectoryServices.Protocols.SearchScope.Subtree, new string[0]);

                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("FindLDAPObjects: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));
                    SearchResponse response = (SearchResponse)connection.SendRequest(searchRequest);

                    if (0 == response.Entries.Count)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, string.Format("FindLDAPObjects: No such name. {0} entries found.", response.Entries.Count));
                        return userList;
                    }

                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, string.Format("FindLDAPObjects: {0} objects found.", response.Entries.Count));

                    foreach (SearchResultEntry entry in response.Entries)
                    {
                        // Only the first value of the ID attribute is taken when an entry has
                        // several.
                        AddStringToList(userList, entry.Attributes[CustomLDAPServerUserIDName][0].ToString()); // add attr to found names. CN is "common name" - CustomLDAPServerUserIDName is convertable LDAP field to found out names, may be not only CN, but also for example uid
                    }

                    return userList;
                }
                catch (DirectoryOperationException e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("FindLDAPObjects: Bind failed. {0} '{1}'. May be invalid root DN or search filter.", e.GetType(), e.Message));
                    return null;
                }
                catch (LdapException e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("FindLDAPObjects: Bind failed. {0} '{1}'. May be invalid password.", e.GetType(), e.Message));
                    return null;
                }
                catch (Exception e)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("FindLDAPObjects: Bind failed. {0} '{1}'.", e.GetType(), e.Message));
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
        /// Find the user UPN on network. 
        /// </summary>
        /// <param name="objectUPN">The user/group UPN</param>
        /// <returns>Return the output ObjectCommonName. like xxxxx/yyyy</returns>
        public static string GetActiveDirectoryObjectByUPN(string objectUPN)
        {
            // Tries each domain from ADDomains in enumeration order and returns the first
            // DOMAIN\SAMNAME found. It returns null when no domain holds the UPN, including when
            // every lookup failed, because the per-domain overload logs its errors and returns
            // null.
            Tracer.Trace("GetActiveDirectoryObjectByUPN({0})", objectUPN);

            string objectCommonName = null;
            foreach (Domain searchRoot in new ADDomains())
            {
                objectCommonName = GetActiveDirectoryObjectByUPN(searchRoot,objectUPN);
                if (objectCommonName != null)
                    break;
            }

            return objectCommonName;
        }

        private static string GetActiveDirectoryObjectByUPN(Domain searchRoot, string objectUPN)
        {
            Tracer.Trace("GetActiveDirectoryObjectByUPN. Searched domain: {0}", searchRoot.Name);
            try
            {
                using (DirectorySearcher ds = new DirectorySearcher(searchRoot.GetDirectoryEntry()))
                {
                    SearchResult sr = null;
                    ds.Filter = "(userprincipalname=" + EscapeLdapFilterValue(objectUPN) + ")";
                    
                    ds.PropertiesToLoad.Add("samaccountname");
                    sr = ds.FindOne();
                    if (sr == null)
                    {
                        Tracer.Trace("GetActiveDirectoryObjectByUPN: '{0}' not found on '{1}'", objectUPN, searchRoot.Name);
                        return null;
                    }

                    string retValSamName = sr.Properties["samaccountname"][0].ToString();
                    Tracer.Trace("GetActiveDirectoryObjectByUPN. Name: {0}", retValSamName);

                    string retValDomain = GetShortDomainName(searchRoot);
                    if (retValDomain == null)
                    {
                        retValDomain = GetDomainNameByPath(sr.Properties["adspath"][0].ToString());
                        int dotIndex = retValDomain.IndexOf('.');
                        if (-1 != dotIndex)
                        {
                            retValDomain = retValDomain.Substring(0, dotIndex);
                        }
                        Tracer.Trace("GetActiveDirectoryObjectByUPN. Domain name (first part of full name): {0}", retValDomain);
                    }

                    return retValDomain.ToUpper() + "\\" + retValSamName.ToUpper();
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("CNTSecurity.GetActiveDirectoryObjectByUPN('{0}', '{1}') failed: '{2}' - '{3}'", searchRoot.Name, objectUPN, e.GetType(), e.Message));
            }

            return null;
        }

        /// <summary>
        /// Finds the NetBIOS name of an Active Directory domain from its crossRef object in the
        /// forest's Partitions container. The forest's DNS name becomes a DN, so "corp.example.com"
        /// gives "DC=corp,DC=example,DC=com". The search for the crossRef whose nCName equals the
        /// domain's DN runs over a fresh LDAP connection to a domain controller that this method
        /// locates. The first entry's nETBIOSName is returned. A null domain returns null, and any
        /// failure is logged and also returns null.
        /// </summary>
        public static string GetShortDomainName(Domain domain)
        {
            if (domain == null)
                return null;
            
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName('{0}')", domain.Name));
            try
            {
                DomainController controller = domain.FindDomainController();
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName. DC: '{0}'", controller.Name));

                DirectoryEntry directoryEntry = domain.GetDirectoryEntry();
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName. DirectoryEntry: '{0}'", directoryEntry.Name));

                LdapConnection retrievalConnection = new LdapConnection(controller.Name);
                using (controller)
                using (directoryEntry)
                using (retrievalConnection)
                {
                    string entryDN = "";
                    // RemoveEmptyEntries drops empty labels, so a trailing dot does not produce an
                    // empty DC= component.
                    string[] forestNames = domain.Forest.Name.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < forestNames.Length; i++)
                    {
                        if (entryDN.Length != 0)
                            entryDN += ",";
                        entryDN += "DC=" + forestNames[i];
                    }
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName. Forest DN: '{0}'", entryDN));

                    // The entry path can start with a provider and server prefix, so only the part
                    // from the first "DC=" is kept as the domain DN. A path without "DC=" makes
                    // Substring throw, which the catch turns into null.
                    string myDomainDN = directoryEntry.Path.Substring(directoryEntry.Path.IndexOf("DC="));

                    SearchRequest request = new SearchRequest("CN=partitions,CN=configuration," + entryDN, "(&(objectClass=crossRef)(nCName=" + EscapeLdapFilterValue(myDomainDN) + "))", System.DirectoryServices.Protocols.SearchScope.Subtree,
                                                                new string[] { "dnsRoot", "name", "nCName", "nETBIOSName", "cn" });

                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName. SearchRequest DN: '{0}', Domain DN: '{1}'", request.DistinguishedName, myDomainDN));
                    SearchResponse response = (SearchResponse)retrievalConnection.SendRequest(request);

                    // Reads the first crossRef returned; an empty response throws here and ends in
                    // the null return below.
                    string retVal = response.Entries[0].Attributes["nETBIOSName"][0].ToString();
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName returns '{0}'", retVal));
                    return retVal;
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("NTSecurity.GetShortDomainName('{0}') failed: '{1}' - '{2}'", domain.Name, e.Source, e.Message));
            }

            return null;
        }

        /// <summary>
        /// Resolves a DNS name or a DN to a Domain and returns that domain's NetBIOS name. When
        /// GetADDomainByName returns null, the Domain overload returns null too.
        /// </summary>
        public static string GetShortDomainName(string fullName)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName(string '{0}')", fullName));
            try
            {
                string retVal = GetShortDomainName(GetADDomainByName(fullName));
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("NTSecurity.GetShortDomainName(string) returns '{0}'", retVal));
                return retVal;
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("NTSecurity.GetShortDomainName('string {0}') failed: '{1}' - '{2}'", fullName, e.Source, e.Message));
            }

            return null;
        }

        /// <summary>
        /// Accepts a DNS name or a DN. A DN is first turned into dotted form by
        /// GetDomainNameByPath, so "DC=corp,DC=example" becomes "CORP.EXAMPLE". The Contains test
        /// is case-sensitive, so lower-case "dc=" input is passed on unchanged. It returns null,
        /// with a logged error, when the domain cannot be resolved or the input is null.
        /// </summary>
        public static Domain GetADDomainByName(string domainName)
        {
            try
            {
                string fixedDomainName = domainName;
                if (domainName.Contains("DC="))
                {
                    fixedDomainName = GetDomainNameByPath(domainName);
                }

                return System.DirectoryServices.ActiveDirectory.Domain.GetDomain(new DirectoryContext(DirectoryContextType.Domain, fixedDomainName));
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("NTSecurity.GetADDomainByName('{0}') failed: '{1}' - '{2}'", domainName, e.Source, e.Message));
            }

            return null;
        }

        public static string GetADUserDN(string NTUserName)
        {
            SearchResult anADSearchResult = null;
            string DN = null;

            string sDomain = "";
            string sUser = "";
            int nDelimiterPosition = NTUserName.IndexOf('\\');
            if (-1 != nDelimiterPosition)
            {
                sDomain = NTUserName.Substring(0, nDelimiterPosition);
                sUser = NTUserName.Substring(nDelimiterPosition + 1);
            }

            using(DirectorySearcher directorySearcher = new DirectorySearcher(new DirectoryEntry("LDAP://" + GetShortDomainName(sDomain))))
            {
                directorySearcher.Filter = "(&(objectClass=person)(sAMAccountName=" + EscapeLdapFilterValue(sUser) + "))";
                directorySearcher.PropertiesToLoad.Add("distinguishedname");
                anADSearchResult = directorySearcher.FindOne();
                try
                {
                    DN = anADSearchResult.Properties["distinguishedname"][0].ToString();
                }
                catch
                {
                    return null;
                }
                return DN;
            }
        }

        public static string GetDomainNameByPath(string path)
        {
            string retVal = "";

            if (path.Contains("DC="))
            {
                string[] pathparts = path.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < pathparts.Length; i++)
                {
                    int equalsIndex = pathparts[i].IndexOf('=');
                    if (-1 != equalsIndex)
                    {
                        KeyValuePair<string, string> keyValue = new KeyValuePair<string, string>(pathparts[i].Substring(0,equalsIndex).ToUpper(),
                                                                                                   pathparts[i].Substring(equalsIndex + 1, pathparts[i].Length - equalsIndex - 1).ToUpper());
                        if (keyValue.Key.EndsWith("DC"))
                        {
                            if (retVal.Length > 0)
                                retVal += ".";
                            retVal += keyValue.Value;                         
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns true only when the security flag is set and at least one of the global or
        /// universal scope flags is set; the product is non-zero exactly when both factors are. The
        /// int is widened to long with sign extension, which keeps the security bit in place for
        /// negative values. For example, -2147483646 (security plus global) gives 0x80000000 × 2,
        /// which is non-zero, so true. The value 2 (global without security) gives 0 × 2, so false.
        /// </summary>
        public static bool IsGroupTypeCorrect(int groupType)
        {
            const long SECURITY = 0x080000000;
            const long GRP_GLOBAL = 0x00000002L;
            const long GRP_UNIVERSAL = 0x00000008L;

            return ((SECURITY & groupType) * ((GRP_GLOBAL & groupType) + (GRP_UNIVERSAL & groupType)) != 0);
        }

        /// <summary>
        /// Checks if an entry name is valid.
        /// </summary>
        /// <param name="entryName">Name of the entry  to validate.</param>
        /// <exception cref="System.Exception"></exception>
        public static bool ValidateEntryName(ref string entryName, bool entryLDAP, bool isUser, OnMultipleEntriesAvailable queryForEntryChoice)
        {
            // Checks that a user or group name exists. In the Active Directory path it also
            // rewrites entryName to the upper-case form "DOMAIN\SAMNAME". Lookups that find
            // nothing clear entryName to an empty string and return false, while exceptions return
            // false and leave entryName as it was. A name without a domain is tried as a local
            // machine account (users only), then by sAMAccountName in each AD domain, then by CN.
            // When the CN search finds several matches, they go to queryForEntryChoice if one is
            // supplied.
            Tracer.Trace("ValidateEntryName('{0}', ldap: {1}, isUser: {2})", entryName, entryLDAP, isUser);

            // LDAP entries are only confirmed, never rewritten: any match count above zero returns
            // true with entryName unchanged. This branch does not check UseCustomLDAPServer.
            if (entryLDAP)
            {
                string Message = "";

                LdapConnection connection = BindToLDAP(ref Message);
                if (null == connection)
                {
                    return false;
                }

                using (connection)
                {
                    try
                    {
                        string strFilter = isUser ? string.Format("(&(objectClass=" + CustomLDAPServerUserObjectClass + ")({0}={1}))", CustomLDAPServerUserIDName, EscapeLdapFilterValue(entryName))
                                                    : string.Format("(&(objectClass=" + CustomLDAPServerGroupObjectClass + ")({0}={1}))", CustomLDAPServerUserIDName, EscapeLdapFilterValue(entryName));
                        // first search whether such contact name exists - note that its use of CN is CustomLDAPServerUserIDName specific
                        SearchRequest searchRequest = new SearchRequest(
                            CustomLDAPServerBaseDN,
                            strFilter,
                            System.DirectoryServices.Protocols.SearchScope.Subtree, new string[0]);

                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("ValidateEntryName: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));
                        SearchResponse response = (SearchResponse)connection.SendRequest(searchRequest);

                        if (0 == response.Entries.Count)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "ValidateEntryName: No such group name. 0 entries found.");
                            entryName = ""; // reset to empty field
                            return false;
                        }

                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, string.Format("ValidateEntryName: {0} groups found.", response.Entries.Count));

                        return true;
                    }
                    catch (Exception e)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("ValidateEntryName: Failed. {0} '{1}'.", e.GetType(), e.Message));
                        return false;
                    }
                }
            }

            try
            {
                // first search whether such sAMAccountName exists
                using (DirectorySearcher directorySearcher = new DirectorySearcher())
                {
                    string sDomain = "";
                    string sUser = "";

                    if (entryName.Contains("\\"))
                    {
                        int nDelimiterPosition = entryName.IndexOf('\\');
                        sDomain = entryName.Substring(0, nDelimiterPosition);
                        sUser = entryName.Substring(nDelimiterPosition + 1);
                    }
                    else
                    {
                        if (isUser)
                        {
                            // A bare user name is first checked as an account on this machine
                            // through the COM lookup. A hit returns true with entryName unchanged
                            // and skips the directory search.
                            remoteclient.IDComXDLO lookup = new remoteclient.CDComXDLOClass();
                            if (lookup.IsExistentNtAccount(Environment.MachineName + "\\" + entryName))
                            {
                                return true;
                            }
                        }
                        sUser = entryName;
                    }

                    Tracer.Trace("Domain: '{0}', User: '{1}'", sDomain, sUser);

                    // For example, user "ops" gives "(&(objectClass=person)(sAMAccountName=ops))";
                    // groups use objectClass=group instead.
                    directorySearcher.Filter = "(&(objectClass=" + (isUser ? "person" : "group") + ")(sAMAccountName=" + EscapeLdapFilterValue(sUser) + "))";
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("ValidateEntryName: Searching AD with query '{0}'..", directorySearcher.Filter));

                    SearchResult sResult = null;
                    if (sDomain.Length != 0)
                    {
                        Domain domain = GetADDomainByName(sDomain);

                        if (domain != null)
                        {
                            directorySearcher.SearchRoot = domain.GetDirectoryEntry();
                        }
                        else
                        {
                            directorySearcher.SearchRoot = new DirectoryEntry("LDAP://" + sDomain);
                        }

                        sResult = directorySearcher.FindOne();

                        if (null == sResult)
                        {
                            entryName = ""; // reset to empty field
                            return false;
                        }
                    }
                    else
                    {
                        // Searches the domains one by one and stops at the first hit, skipping any
                        // domain whose search throws. sResult is assigned only by FindOne, so once
                        // it is set it both ends the loop and carries the hit out. If the matching
                        // domain's NetBIOS name cannot be found, validation fails rather than
                        // producing a name without a domain.
                        ADDomains listOfADDomains = new ADDomains();

                        Tracer.Trace("ValidateEntryName: Multidomain search");

                        foreach (Domain domain in listOfADDomains)
                        {
                            Tracer.Trace("Searched domain: '{0}'", domain.Name);
                            try
                            {
                                directorySearcher.SearchRoot = domain.GetDirectoryEntry();
                                sResult = directorySearcher.FindOne();
                            }
                            catch
                            {
                                Tracer.Trace("Search on '{0}' failed", domain.Name);
                            }
                            if (sResult != null)
                            {
                                sDomain = GetShortDomainName(domain);
                                if (sDomain == null)
                                {
                                    Tracer.Trace("ValidateEntryName: getting short name of '{0}' failed", domain.Name);
                                    entryName = ""; // reset to empty field
                                    return false;
                                }

                                Tracer.Trace("Search succeeded: '{0}'", sDomain);

                                break;
                            }
                        }
                    }

                    // Reached only when no domain was typed, because the explicit-domain path
                    // returns on a miss, so entryName is still the bare name here. It is searched
                    // as a CN in every domain. The previous domain's FindAll results are disposed
                    // before the next search, and the first domain with any match wins and
                    // supplies sDomain.
                    if (sResult == null)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "ValidateEntryName: No such SAM user/group name. 0 entries found.");

                        directorySearcher.Filter = "(&(objectClass=" + (isUser ? "person" : "group") + ")(CN=" + EscapeLdapFilterValue(entryName) + "))";
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("ValidateEntryName: Searching AD with query '{0}'..", directorySearcher.Filter));

                        SearchResultCollection resCollection = null;

                        ADDomains listOfADDomains = new ADDomains();

                        foreach (Domain domain in listOfADDomains)
                        {
                            Tracer.Trace("Searched domain: '{0}'", domain.Name);
                            try
                            {
                                directorySearcher.SearchRoot = domain.GetDirectoryEntry();
                                if (resCollection != null)
                                {
                                    resCollection.Dispose();
                                    resCollection = null;
                                }
                                resCollection = directorySearcher.FindAll();
                            }
                            catch
                            {
                                Tracer.Trace("Search on '{0}' failed", domain.Name);
                            }
                            if (resCollection != null && resCollection.Count != 0)
                            {
                                sDomain = GetShortDomainName(domain);
                                if (sDomain == null)
                                {
                                    Tracer.Trace("ValidateEntryName: getting short name of '{0}' failed", domain.Name);
                                    entryName = ""; // reset to empty field
                                    return false;
                                }

                                Tracer.Trace("Search succeeded: '{0}'", sDomain);

                                break;
                            }
                        }

                        if (resCollection == null || 0 == resCollection.Count)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "ValidateEntryName: No such CN user/group name. 0 entries found.");
                            entryName = ""; // reset to empty field
                            return false;
                        }
                        else if (1 < resCollection.Count && null != queryForEntryChoice)
                        {
                            // Groups that fail IsGroupTypeCorrect are dropped here, while all
                            // users are kept, and each remaining match becomes one row. Whatever
                            // the callback returns is stored in entryName, and the method returns
                            // true without further checks. With a single match, or with no
                            // callback, the first match is used.
                            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "ValidateEntryName: more than 1 group found, ask user for choice.");
                            ArrayList list = new ArrayList(resCollection.Count);
                            foreach (SearchResult result in resCollection)
                            {
                                if (isUser || IsGroupTypeCorrect((int)result.Properties["grouptype"][0]))
                                {
                                    list.Add(result);
                                }
                            }

                            if (0 == list.Count)
                            {
                                entryName = ""; // reset to empty field
                                return false;
                            }

                            string[,] entries = new string[list.Count, 3];
                            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, string.Format("ValidateEntryName: {0} users/groups found.", list.Count));
                            for (int i = 0; i < list.Count; i++)
                            {
                                sUser = ((SearchResult)list[i]).Properties["samaccountname"][0].ToString().ToUpper();
                                string domainName = sDomain + "\\";
                                string[] dnElements = ((SearchResult)list[i]).Properties["distinguishedname"][0].ToString().Split(new char[] { ',', '=' });
                                // Splitting on both ',' and '=' yields key/value pairs, so a step
                                // of two visits each key. For example,
                                // "CN=Ops,OU=Teams,OU=IT,DC=corp,DC=com" with sDomain "CORP" gives
                                // "CORP\TEAMS\IT\".
                                for (int j = 0; j < dnElements.Length - 1; j += 2)
                                {
                                    if (dnElements[j].ToUpper() == "OU")
                                    {
                                        domainName += dnElements[j + 1].ToUpper() + @"\";
                                    }
                                }
                                entries[i, 0] = entryName;
                                entries[i, 1] = sDomain + "\\" + sUser;
                                entries[i, 2] = domainName;
                            }

                            entryName = queryForEntryChoice(entries);
                            return true;
                        }
                        else
                            sResult = resCollection[0];
                    }

                    // Reading grouptype works because these searches set no PropertiesToLoad and
                    // so return all attributes. Users skip this test.
                    if (!isUser && !IsGroupTypeCorrect((int)sResult.Properties["grouptype"][0])) //group must be of Global or Universal type with Security flag
                    {
                        entryName = ""; // reset to empty field
                        return false;
                    }

                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "ValidateEntryName: 1 user/group found.");

                    sUser = sResult.Properties["samaccountname"][0].ToString();
                    // Both parts are upper-cased, so domain "corp" and account "Ops" give
                    // "CORP\OPS".
                    entryName = sDomain.ToUpper() + "\\" + sUser.ToUpper();
                    return true;
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("ValidateEntryName: Failed. {0} '{1}'.", e.GetType(), e.Message));
                return false;
            }
        }

        public static List<string> UserGroups(string sUser)
        {
            string sDomain = "";
            DirectoryEntry connectionEntry = null;

            if (sUser.Contains("\\"))
            {
                ParseAccountName(sUser, ref sDomain, ref sUser, UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT);

                Domain domain = GetADDomainByName(sDomain);

                if (domain != null)
                {
                    connectionEntry = domain.GetDirectoryEntry();
                }
                else
                {
                    connectionEntry = new DirectoryEntry("LDAP://" + sDomain);
                }
            }
            
            // first search whether such sAMAccountName exists
            bool integratedSecurityExceptionOccurred = false;
            bool ldapExceptionOccured = false;
            List<string> lList = new List<string>();

            try
            {
                SearchResult sResult = null;
                using (DirectorySearcher directorySearcher = new DirectorySearcher(connectionEntry))
                {
                    directorySearcher.Filter = "(&(objectClass=person)(sAMAccountName=" + EscapeLdapFilterValue(sUser) + "))";

                    directorySearcher.PropertiesToLoad.Add("memberOf");
                    directorySearcher.PropertiesToLoad.Add("samaccountname");
                    directorySearcher.PropertiesToLoad.Add("distinguishedname");
                    directorySearcher.PropertiesToLoad.Add("grouptype");
                    sResult = directorySearcher.FindOne();

                    // A missing user is thrown as an exception, so it is handled like any other AD
                    // failure and sets the failure flag.
                    if (sResult == null)
                    {
                        throw new Exception("Nothing found !");
                    }

                    // Without a typed domain, the NetBIOS name comes from the user's own DN:
                    // "CN=u,DC=corp,DC=com" gives "CORP.COM", whose NetBIOS name is then looked
                    // up.
                    if (sDomain.Length == 0)
                    {
                        sDomain = GetShortDomainName(GetDomainNameByPath(sResult.Properties["distinguishedname"][0].ToString()));
                    }

                    foreach (string group in sResult.Properties["memberOf"])
                    {
                        // Each memberOf value is a DN, which is looked up again to read the
                        // group's grouptype and sAMAccountName.
                        directorySearcher.Filter = "(&(objectClass=group)(distinguishedname=" + EscapeLdapFilterValue(group) + "))";
                        SearchResult groupResult = directorySearcher.FindOne();
                        if (groupResult != null && IsGroupTypeCorrect((int)groupResult.Properties["grouptype"][0])) //group must be of Global or Universal type with Security flag
                        {
                            string groupFullname = sDomain + "\\" + groupResult.Properties["samaccountname"][0].ToString();
                            AddStringToList(lList, groupFullname.ToUpper());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("CNTSecurity.UserGroups: active directory search failed. '{0}' - '{1}'.", e.GetType(), e.Message));
                integratedSecurityExceptionOccurred = true;
            }

            // This half runs whether or not the AD half succeeded, and it appends to the same
            // list.
            if (UseCustomLDAPServer)
            {
                string Message = "";

                LdapConnection connection = BindToLDAP(ref Message);
                if (null == connection)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("CNTSecurity.UserGroups: BindToLDAP failed."));
                    ldapExceptionOccured = true;
                }
                else
                {
                    using (connection)
                    {
                        try
                        {
                            // first search whether such contact name exists - note that its use of CN is CustomLDAPServerUserIDName specific
                            SearchRequest searchRequest = new SearchRequest(
                                CustomLDAPServerBaseDN,
                                string.Format("(&(objectClass=person)({0}={1}))", CustomLDAPServerUserIDName, EscapeLdapFilterValue(sUser)),
                                System.DirectoryServices.Protocols.SearchScope.Subtree, new string[0]);

                            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("UserGroups: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));
                            SearchResponse response = (SearchResponse)connection.SendRequest(searchRequest);

                            if (0 == response.Entries.Count)
                            {
                                Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "UserGroups: No such user name. 0 entries found.");
                            }
                            else
                            {
                                Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, string.Format("UserGroups: {0} users found.", response.Entries.Count));
                                // Walks membership upward with a stack, starting from the first
                                // matching user's DN; other matching entries are ignored. Each
                                // step finds groups whose member attribute holds the popped DN,
                                // pushes every group not seen before and records its name.
                                // addedOrPoped remembers every DN ever pushed, so repeated or
                                // cyclic nesting is visited once and the loop ends.
                                Stack<string> groupStack = new Stack<string>();
                                List<string> addedOrPoped = new List<string>();

                                groupStack.Push(response.Entries[0].DistinguishedName);
                                AddStringToList(addedOrPoped, response.Entries[0].DistinguishedName);

                                while (0 < groupStack.Count)
                                {
                                    searchRequest = new SearchRequest(
                                        CustomLDAPServerBaseDN,
                                        string.Format("(&(objectClass=" + CustomLDAPServerGroupObjectClass + ")({0}={1}))", CustomLDAPServerGroupMemberAttribute, EscapeLdapFilterValue(groupStack.Pop())),
                                        System.DirectoryServices.Protocols.SearchScope.Subtree, new string[0]);

                                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("UserGroups: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));
                                    response = (SearchResponse)connection.SendRequest(searchRequest);
                                    Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, string.Format("UserGroups: {0} groups found.", response.Entries.Count));

                                    if (0 != response.Entries.Count)
                                    {
                                        foreach (SearchResultEntry entry in response.Entries)
                                        {
                                            if (AddStringToList(addedOrPoped, entry.DistinguishedName))
                                            {
                                                groupStack.Push(entry.DistinguishedName);
                                            }

                                            // Names are added even for groups already visited, and
                                            // AddStringToList keeps the result free of duplicates.
                                            AddStringToList(lList, "LDAP://" + entry.Attributes[CustomLDAPServerUserIDName][0].ToString().ToUpper()); // add attr to found names. CN is "common name" - CustomLDAPServerUserIDName is convertable LDAP field to found out names, may be not only CN, but also for example uid
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("CNTSecurity.UserGroups: ldap search failed. '{0}' - '{1}'.", e.GetType(), e.Message));
                            ldapExceptionOccured = true;
                        }
                    }
                }
            }

            // If the AD half succeeded, the list is returned even when the LDAP half failed, and
            // it then holds only the AD groups.
            if (integratedSecurityExceptionOccurred)
            {
                if (!UseCustomLDAPServer || ldapExceptionOccured)
                {
                    return null;
                }
            }

            return lList;
        }

        /// <summary>
        /// Shortcut that always takes the Active Directory path.
        /// </summary>
        public static List<string> GroupUsers(string sGroup)
        {
            return GroupUsers(sGroup, false);
        }

        /// <summary>
        /// Expands a group into all users reachable through nested groups. It reads from the
        /// configured LDAP server when groupLDAP is true and from Active Directory otherwise. Both
        /// paths traverse with a stack and a visited list, so each group is expanded once. The LDAP
        /// path returns user ID values in discovery order, while the AD path returns sorted,
        /// upper-case "DOMAIN\SAMNAME" names. Null means that binding or a search failed; a group
        /// that does not exist gives an empty list.
        /// </summary>
        public static List<string> GroupUsers(string sGroup, bool groupLDAP)
        {
            List<string> lList = new List<string>();

            if (groupLDAP)
            {
                string Message = "";

                LdapConnection connection = BindToLDAP(ref Message);
                if (null == connection)
                {
                    return null;
                }
                using (connection)
                {
                    try
                    {
                        // first search whether such contact name exists - note that its use of CN is CustomLDAPServerUserIDName specific
                        SearchRequest searchRequest = new SearchRequest(
                            CustomLDAPServerBaseDN,
                            string.Format("(&(objectClass=" + CustomLDAPServerGroupObjectClass + ")({0}={1}))", CustomLDAPServerUserIDName, EscapeLdapFilterValue(sGroup)),
                            System.DirectoryServices.Protocols.SearchScope.Subtree, new string[0]);

                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("GroupUsers: Searching LDAP with query '{0}' starting from '{1}'..", searchRequest.Filter, CustomLDAPServerBaseDN));
                        SearchResponse response = (SearchResponse)connection.SendRequest(searchRequest);

                        if (0 == response.Entries.Count)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "GroupUsers: No such group name. 0 entries found.");
                        }
                        else
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, string.Format("GroupUsers: {0} groups found.", response.Entries.Count));

                            // Each popped group DN is read with a search based at that DN, and
                            // only the first entry's member attribute values are used. Each member
                            // DN is then resolved with a further search based at that DN. A member
                            // is classified by the first of its objectClass values that equals the
                            // group class or "person": new groups are pushed, persons add their ID
                            // value upper-cased, and anything else is ignored.
                            Stack<string> groupStack = new Stack<string>();
                            List<string> addedOrPoped = new List<string>();

                            AddStringToList(addedOrPoped, response.Entries[0].DistinguishedName);
                            groupStack.Push(response.Entries[0].DistinguishedName);

                            while (0 < groupStack.Count)
                            {
                                searchRequest = new SearchRequest(groupStack.Pop(), "(objectClass=" + CustomLDAPServerGroupObjectClass + ")", System.DirectoryServices.Protocols.SearchScope.Subtree, new string[0]);

                                response = (SearchResponse)connection.SendRequest(searchRequest);

                                if (0 != response.Entries.Count && null != response.Entries[0].Attributes[CustomLDAPServerGroupMemberAttribute])
                                {
                                    //can be only one member attribute per group entry
                                    for (int i = 0; i < response.Entries[0].Attributes[CustomLDAPServerGroupMemberAttribute].Count; i++)
                                    {
                                        searchRequest = new SearchRequest(response.Entries[0].Attributes[CustomLDAPServerGroupMemberAttribute][i].ToString(),
                                                                          "(|(objectClass=person)(objectClass=" + CustomLDAPServerGroupObjectClass + "))", System.DirectoryServices.Protocols.SearchScope.Subtree, new string[0]);

                                        SearchResponse entryResponse = (SearchResponse)connection.SendRequest(searchRequest);

                                        if (0 != entryResponse.Entries.Count)
                                        {
                                            for (int j = 0; j < entryResponse.Entries[0].Attributes["objectClass"].Count; j++)
                                            {
                                                if (entryResponse.Entries[0].Attributes["objectClass"][j].ToString() == CustomLDAPServerGroupObjectClass)
                                                {
                                                    // An already visited group is not pushed again; the
                                                    // break stops examining this member, which ends
                                                    // cycles.
                                                    if (!AddStringToList(addedOrPoped, entryResponse.Entries[0].DistinguishedName))
                                                    {
                                                        break;
                                                    }

                                                    groupStack.Push(entryResponse.Entries[0].DistinguishedName);
                                                    break;
                                                }
                                                else if (entryResponse.Entries[0].Attributes["objectClass"][j].ToString() == "person")
                                                {
                                                    AddStringToList(lList, entryResponse.Entries[0].Attributes[CustomLDAPServerUserIDName][0].ToString().ToUpper()); // add attr to found names. CN is "common name" - CustomLDAPServerUserIDName is convertable LDAP field to found out names, may be not only CN, but also for example uid
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The LDAP results are returned unsorted, unlike the AD path below.
                        return lList;
                    }
                    catch (Exception e)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("GroupUsers: Failed. {0} '{1}'.", e.GetType(), e.Message));
                        return null;
                    }
                }
            }

            try
            {
                string sDomain = "";
                string sNTGroup = "";
                SearchResultCollection resCollection;

                using (DirectorySearcher directorySearcher = new DirectorySearcher())
                {
                    // A "DOM\grp" name searches from that domain. A bare name uses the searcher's
                    // default root and leaves sDomain empty until it is derived from the group's
                    // DN below.
                    if (sGroup.Contains("\\"))
                    {
                        sNTGroup = sGroup.Substring(sGroup.IndexOf("\\") + 1);
                        sDomain = sGroup.Substring(0, sGroup.IndexOf("\\"));

                        Domain domain = GetADDomainByName(sDomain);

                        if (domain != null)
                        {
                            directorySearcher.SearchRoot = domain.GetDirectoryEntry();
                        }
                        else
                        {
                            directorySearcher.SearchRoot = new DirectoryEntry("LDAP://" + sDomain);
                        }
                    }
                    else
                    {
                        sNTGroup = sGroup;
                    }

                    directorySearcher.Filter = "(&(objectClass=group)(sAMAccountName=" + EscapeLdapFilterValue(sNTGroup) + "))";
                    SearchResult sResult = directorySearcher.FindOne();

                    // An unknown group is not treated as an error; the empty list is returned.
                    if (sResult == null)
                    {
                        return lList;
                    }

                    Stack<string> groupStack = new Stack<string>();
                    List<string> dealtGroups = new List<string>();
                    string DN = sResult.Properties["distinguishedname"][0].ToString();

                    // domainPartOfDN is the dotted, upper-case domain of the top group, such as
                    // "CORP.EXAMPLE.COM". Members whose DN yields a different domain are skipped
                    // by comparing against it.
                    string domainPartOfDN = GetDomainNameByPath(DN);
                    if (sDomain.Length == 0)
                    {
                        sDomain = GetShortDomainName(domainPartOfDN);
                    }

                    AddStringToList(dealtGroups, DN);
                    groupStack.Push(DN);

                    while (groupStack.Count > 0)
                    {
                        // Finds direct members by searching for users and groups whose memberOf
                        // holds the popped group's DN, always from the same search root.
                        directorySearcher.Filter = "(&(|(objectClass=group)(objectClass=user))(memberOf=" + EscapeLdapFilterValue(groupStack.Pop()) + "))";
                        resCollection = directorySearcher.FindAll();

                        foreach (SearchResult member in resCollection)
                        {
                            string memberDN = member.Properties["distinguishedname"][0].ToString();
                            if (GetDomainNameByPath(memberDN) != domainPartOfDN)
                            {
                                continue;
                            }

                            // An object whose objectClass list includes "user" is taken as a user
                            // even if it has other classes. Only non-user objects that are groups
                            // and are new to dealtGroups are expanded further.
                            if (member.Properties["objectClass"].Contains("user") == true)
                            {
                                string nTUser = sDomain + "\\" + member.Properties["sAMAccountName"][0].ToString();
                                if (lList.IndexOf(nTUser.ToUpper()) < 0) //If o is not in the list, then add it
                                {
                                    lList.Add(nTUser.ToUpper());
                                }
                            }
                            else if ((member.Properties["objectClass"].Contains("group") == true) && (AddStringToList(dealtGroups, memberDN)))
                            {
                                groupStack.Push(memberDN);
                            }
                        }
                        // Disposing each FindAll result releases it before the next search on this
                        // searcher.
                        resCollection.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("GroupUsers: Failed. {0} '{1}'.", e.GetType(), e.Message));
                return null; //An error has occered while searching user in an Active Directory
            }

            //sort users alphabeticaly
            lList.Sort();
            return lList;
        }

        /// <summary>
        /// Checks if a user is authenticated.
        /// </summary>
        /// <param name="sDomain">Domain of the user</param>
        /// <param name="sUser">Username to be checked</param>
        /// <param name="sPassword">Password of the user</param>
        /// <returns>True if the user can be authenticated</returns>
        /// <exception cref="UMAPIException"></exception>
        public bool SSPIAuthenticate(string sDomain, string sUser, string sPassword, UmapiEnums.UmapiUserAuthenticationType authenticationType)
        {
            // On success, stores the credentials on this instance, disposes the entry and returns
            // true; a null entry (an LDAP login refused) returns false. A COMException whose
            // ErrorCode equals LogonFailureBadPassword also returns false. Any other COMException
            // becomes a UMAPIException for a network failure, and every other exception, such as
            // one for a wrong authentication type, is rethrown. Only the password's length is
            // traced, and a null password throws here before the try.
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("CNTSecurity.SSPIAuthenticate('{0}', '{1}', '{2}')", sDomain, sUser, authenticationType));
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, string.Format("CNTSecurity.SSPIAuthenticate - password length: '{0}'", sPassword.Length));
            try
            {
                DirectoryEntry directoryEntry = GetUserDirectoryEntry(sDomain, sUser, sPassword, authenticationType);
                if (directoryEntry != null)
                {
                    User = sUser;
                    Domain = sDomain;
                    Password = sPassword;
                    directoryEntry.Dispose();
                    return true;
                }

                return false;
            }
            catch (COMException e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("CNTSecurity.SSPIAuthenticate failed: source - '{0}', message - '{1}'", e.Source, e.Message));
                if (LogonFailureBadPassword != e.ErrorCode)
                {
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_AUTHENTICATION_FAILED_DUE_TO_NETWORK_ERROR, e.Message, (CultureInfo)null);
                }
                return false;
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("CNTSecurity.SSPIAuthenticate failed: source - '{0}', message - '{1}'", e.Source, e.Message));
                throw;
            }
        }

        /// <summary>
        /// COM error code that SSPIAuthenticate treats as a rejected logon, answering false rather
        /// than raising a network error.
        /// </summary>
        private const int LogonFailureBadPassword = -2147023570;

        /// <summary>
        /// Splits the account as SSPIAuthenticate does and delegates to the five-argument overload.
        /// </summary>
        public bool ChangeNTPassword(string sAccount,string sOld, string sNew, UmapiEnums.UmapiUserAuthenticationType authenticationType)
        {
            string sDomain = "";
            string sUser = "";
            ParseAccountName(sAccount, ref sDomain, ref sUser, authenticationType);
            return ChangeNTPassword(sDomain, sUser, sOld, sNew, authenticationType);
        }

        /// <summary>
        /// Opens the user entry with the old password and calls the directory's ChangePassword
        /// method with the old and new values. On success the instance keeps the new password.
        /// Every failure, including a refused login that yields no entry and makes Invoke throw, is
        /// logged and returns false.
        /// </summary>
        public bool ChangeNTPassword(string sDomain, string sUser, string sOld, string sNew, UmapiEnums.UmapiUserAuthenticationType authenticationType)
        {
            try
            {
                using (DirectoryEntry entry = GetUserDirectoryEntry(sDomain, sUser, sOld, authenticationType))
                {
                    entry.Invoke("ChangePassword",new object[] {sOld,sNew});
                }
                User = sUser;
                Domain = sDomain;
                Password = sNew;
                return true;
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("CNTSecurity.ChangeNTPassword failed: '{0}' - '{1}'", e.GetType(), e.Message));
                return false;
            }
        }
    }
}
