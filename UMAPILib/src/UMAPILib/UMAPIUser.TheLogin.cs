/*
 * Logs a UMAPIUser in against the user tables and builds an encrypted web session string for it.
 * TheLogin normalizes the user code, loads the user row, and rejects inactive, expired or locked
 * accounts. It then authenticates by client type or by the stored authentication type, counting
 * failures per user code in m_UsersLoginAttempts under m_locker. After success it loads
 * permissions, creates or reuses the service token kept in the user row, and stores the output of
 * Encrypt on a JSON session description in m_WebSession, which Decrypt reverses with the same
 * derived key and initialization vector. Any exception raised during login is traced, audited as a
 * failed logon and rethrown.
 */
namespace UMAPILib
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.DirectoryServices;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting.Lifetime;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Text;
    using log4net;

    /// <summary>
    /// Define an instance of UMAPIUser.
    /// </summary>
    public partial class UMAPIUser : UMAPIUserDesc, IUMAPIUser
    {
        /// <summary>
        /// Log process.
        /// </summary>
        /// <param name="_user">User name.</param>
        /// <param name="_password">Password.</param>
        /// <param name="_passwordIsRaw">Password is raw.</param>
        /// <param name="_connectionstring">Connection string.</param>
        /// <param name="_product">Tech Name of the product.</param>
        /// <param name="_component">Tech Name of the component.</param>
        /// <param name="_ClientType">ClientType.</param>
        private void TheLogin(string _user, string _password, bool _passwordIsRaw, string _connectionstring, string _product, string _component, UmapiEnums.UmapiUserClientTypeEnum _ClientType)
        {
            // The caller's name is traced here as given; the normalized code is traced again once
            // it has been checked.
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser::Login '{0}'", _user);
            // Every exception below, including the UMAPIException values thrown for rejected
            // logins, reaches the catch block, which records a failed logon before rethrowing.
            try
            {
                // purge dead sage app session
                if (UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSSO != _ClientType && UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSolviVan != _ClientType
                    && UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSAML != _ClientType && UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSageIDV2 != _ClientType)
                {
                    // Purging runs for every client type except the four named in the condition.
                    PurgeDeadSASessions();
                }

                if (m_bLogged)
                {
                    // A second login on the same instance is refused. In this method m_bLogged is
                    // set by a full success and also by the default-password and expired-password
                    // paths further down.
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_ALREADY_LOGGED, GetAuditLanguageCulture());
                }

                // Rights are reset before any lookup, so a failed attempt keeps no rights from an
                // earlier login. The dictionary is created on first use and cleared after that.
                m_boRightsMapInitialized = false;

                if (m_Rights == null)
                {
                    m_Rights = new Dictionary<int, UMAPIRightDesc>();
                }
                else
                {
                    m_Rights.Clear();
                }

                m_Code = UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSolviVan != _ClientType && UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSAML != _ClientType && UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSageIDV2 != _ClientType ? NTName(_user) : _user.ToUpper();

                string sLocalUser;

                // MachineName equal to UserDomainName means the process runs under a local,
                // non-domain account, so the expected local code is the bare user name. Otherwise
                // it is DOMAIN\USER: domain Corp and user user1 give CORP\USER1.
                if (0 == CaseInsensitiveComparer.Default.Compare(System.Environment.MachineName, System.Environment.UserDomainName))
                {
                    sLocalUser = Environment.UserName.ToUpper();
                }
                else
                {
                    sLocalUser = string.Format("{0}\\{1}", Environment.UserDomainName.ToUpper(), Environment.UserName.ToUpper());
                }

                // An empty normalized code is rejected before any query is built.
                if (m_Code.Length == 0)
                {
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_UNDEFINED, GetAuditLanguageCulture());
                }

                // boBadUser is true only for the local client type when the normalized code
                // differs from the account running this process. It is passed to CheckVirtualUser
                // and later refuses NT authentication.
                bool boBadUser = UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientLocal == _ClientType && 0 != m_Code.CompareTo(sLocalUser.ToUpper());

                // Check Virtual user
                if (UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSSO != _ClientType && UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSolviVan != _ClientType
                    && UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientWeb != _ClientType && UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientWebTrusted != _ClientType
                    && UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSAML != _ClientType && UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSageIDV2 != _ClientType)
                {
                    // Virtual user checking is skipped for SSO, web, web trusted, SAML and the two
                    // other client types named in the condition.
                    CheckVirtualUser(m_Code, boBadUser);
                }

                CheckParameter(m_Code, UmapiEnums.ExceptionMessagesEnum.MSG_USER_NAME_UNDEFINED);

                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser::Login '{0}'", m_Code);

                // boTrustedUser changes only inside the NT authentication block below; for every
                // other stored authentication type it stays false.
                bool boTrustedUser = false;

                // The query reads every user column the login needs. The code is passed through
                // Schema.SQLString before being placed in the N'...' literal, and only the first
                // returned row is used.
                string strQuery = "SELECT ";
                strQuery += Schema.TBL_UMAPI_USERS.COL_DESCRIPTION + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_ACTIVE + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_USER_CODE_LASTACTION + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_SRVCTICKS + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_AUTHDBL + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRETVAL + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_ID + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_LANG + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_AUTHENTICATION + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_X509_AUTHENTICATION + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_SECURITY_LEVEL + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_VALID_TILL_DATE + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_SECURITY_POLICY_FLAGS + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_USEREMAIL + ",";
                strQuery += Schema.TBL_UMAPI_USERS.COL_VIRTUAL;
                strQuery += " FROM ";
                strQuery += Schema.TBL_UMAPI_USERS.Name;
                strQuery += " WHERE ";
                strQuery += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "'";

                // These hold the stored service token and its UTC ticks for the session step at
                // the end; empty values there force a new token.
                string srvctoken = "";
                string srvcticks = "";

                System.Data.DataTable dtResult = ExecuteQuerySQL(strQuery, (int)UmapiEnums.UmapiRowRangeEnum.QRYALLROWS, (int)UmapiEnums.UmapiColRangeEnum.QRYALLCOLS);
                // A found user must authenticate. A missing user is accepted only when the users
                // table is empty (bootstrap) or when m_Rights has entries.
                if (0 != dtResult.Rows.Count)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "The user exists");
                    // Column values are read through ToString, so a NULL column becomes an empty
                    // string. The int, short and uint parses below then throw, and the exception
                    // goes through the catch as a failed logon.
                    string tfaSecretCodeValid = dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRETVAL]].ToString();
                    m_Description = dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_DESCRIPTION]].ToString();
                    m_Active = dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_ACTIVE]].ToString();
                    m_LastActionUser = dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_USER_CODE_LASTACTION]].ToString();
                    m_TwoFactorAuth = dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_AUTHDBL]].ToString();
                    // The two-factor flag becomes a three-state string: '1' with secret value '1'
                    // becomes '2'. Any other flag value means no two-factor. Both '1' and '2'
                    // later set the two-factor step to 1 and suppress the final success audit.
                    if (string.Compare(m_TwoFactorAuth, "1") == 0 && string.Compare(tfaSecretCodeValid, "1") == 0)
                    {
                        m_TwoFactorAuth = "2";
                    }

                    m_TFASecretCodeValid = tfaSecretCodeValid;
                    m_ID = int.Parse(dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_ID]].ToString());
                    SetLang(dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_LANG]].ToString());
                    SetLevelValue((UmapiEnums.UmapiSecurityLevelEnum)int.Parse(dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_SECURITY_LEVEL]].ToString()));
                    string stType = dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_AUTHENTICATION]].ToString();
                    m_AuthenticationType = (UmapiEnums.UmapiUserAuthenticationType)int.Parse(stType);
                    m_authenticateX509 = short.Parse(dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_X509_AUTHENTICATION]].ToString()) != 0;
                    SecurityFlags = uint.Parse(dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_SECURITY_POLICY_FLAGS]].ToString());
                    // A NULL valid-till date maps to DateTime.MinValue. Otherwise the server time
                    // is converted to local time before the expiry check below.
                    ValidTillDate = dtResult.Rows[0].IsNull(Schema.TBL_UMAPI_USERS.COL_VALID_TILL_DATE) ? DateTime.MinValue : ServerDateTimeToLocalDateTime(DateTime.Parse(dtResult.Rows[0][Schema.TBL_UMAPI_USERS.COL_VALID_TILL_DATE].ToString()));
                    Virtual = int.Parse(dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_VIRTUAL]].ToString()) > 0;
                    srvctoken = dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN]].ToString();
                    srvcticks = dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_SRVCTICKS]].ToString();
                    EMail = dtResult.Rows[0][dtResult.Columns[Schema.TBL_UMAPI_USERS.COL_USEREMAIL]].ToString();
                    // Account state is checked after all fields are loaded and before any password
                    // check, in the order inactive, expired, locked. A locked account therefore
                    // gets the locked message even when its password is correct.
                    if (0 == string.Compare(m_Active, "0"))
                    {
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_IS_INACTIVE, GetAuditLanguageCulture());
                    }

                    if (IsAccountExpired)
                    {
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_EXPIRED, GetAuditLanguageCulture());
                    }

                    if (IsAccountLocked)
                    {
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_IS_LOCKED, GetAuditLanguageCulture());
                    }

                    // Trust is decided only for NT authentication. The local client uses
                    // TrustedConnection, web is never trusted and web trusted always is. X509 web
                    // is trusted when the row enables X509 and fails at once otherwise. Other
                    // client types leave boTrustedUser false.
                    if (UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT == m_AuthenticationType)
                    {
                        switch (_ClientType)
                        {
                            case UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientLocal:
                                // TrustedConnection defaults to false.  The trusted connection is available on through the UM user object on the server.  true/false determines how the user account name should be authenticated
                                boTrustedUser = TrustedConnection;
                                break;
                            case UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientWeb:
                                boTrustedUser = false;
                                break;
                            case UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientWebTrusted:
                                boTrustedUser = true;
                                break;
                            case UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientWebX509:
                                if (m_authenticateX509)
                                {
                                    boTrustedUser = true;
                                }
                                else
                                {
                                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_X509_LOGIN_FORBIDDEN, GetAuditLanguageCulture());
                                }

                                break;
                        }
                    }

                    // Authentication dispatches first on client type (SSO, SAML, ID v2), then on
                    // the stored authentication type, and the first matching branch decides
                    // boAuthenticated. For the token authentication type, success needs the
                    // matching client type and m_solviVanToken equal to user:password. For
                    // example, user 'a' with password 'b' must match 'a:b'.
                    bool boAuthenticated = false;

                    if (UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSSO == _ClientType)
                    {
                        // The SSO client type is accepted without any password check or
                        // stored-type check.
                        boAuthenticated = true;
                    }
                    else if (UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSAML == _ClientType)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SAML Authentication");

                        // SAML authentication is controlled by user authentication
                        if (UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeSAML != this.m_AuthenticationType)
                        {
                            // SAML login requires the stored authentication type to be SAML; the
                            // password is not checked.
                            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NOT_IN_SAML_AUTH, m_Code, GetAuditLanguageCulture());
                        }

                        boAuthenticated = true;
                    }
                    else if (UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSageIDV2 == _ClientType)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SOLVIVAN V2 Authentication");

                        // SOLVIVAN V2 authentication is controlled by user authentication
                        if (UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeSageIDV2 != this.m_AuthenticationType)
                        {
                            // As with SAML, only the stored authentication type is checked here.
                            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NOT_IN_SAGEIDV2_AUTH, m_Code, GetAuditLanguageCulture());
                        }

                        boAuthenticated = true;
                    }
                    else if (UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeSolviVan == m_AuthenticationType)
                    {
                        // SolviVan user name used for authentication should be received from the user management clients
                        boAuthenticated = UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSolviVan == _ClientType && m_solviVanToken == _user + ":" + _password;
                    }
                    else if (UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeLDAP == m_AuthenticationType)
                    {
                        // LDAP and NT both verify the password through SSPIAuthenticate.
                        // CNTSecurity is used when Workgroup is empty and CNTSecurityWeb bound to
                        // this user otherwise. LDAP has no trusted shortcut.
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "LDAP Authentication");

                        // LDAP authentication is controlled by user authentication
                        if (string.Empty == Workgroup)
                        {
                            CNTSecurity cntsecurity = new CNTSecurity();
                            boAuthenticated = cntsecurity.SSPIAuthenticate(m_Code, _password, m_AuthenticationType);
                        }
                        else
                        {
                            CNTSecurityWeb cntsecurity = new CNTSecurityWeb(this);
                            boAuthenticated = cntsecurity.SSPIAuthenticate(m_Code, _password, m_AuthenticationType);
                        }
                    }
                    else if (UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT == m_AuthenticationType)
                    {
                        // A local-client login whose code differs from the process account is
                        // rejected here, before any password is tried.
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "NT Authentication");

                        // We don't allow NT if the user is not logged on the workstation
                        if (boBadUser)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlError, "Bad user");
                            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NOT_LOGGED_ON_WORKSTATION, m_Code, GetAuditLanguageCulture());
                        }

                        // NT authentication is controlled by user authentication
                        if (string.Empty == Workgroup)
                        {
                            CNTSecurity cntsecurity = new CNTSecurity();
                            // The || short-circuits, so for a trusted user SSPIAuthenticate is not
                            // called and the password plays no part.
                            boAuthenticated = boTrustedUser || cntsecurity.SSPIAuthenticate(m_Code, _password, m_AuthenticationType);
                        }
                        else
                        {
                            CNTSecurityWeb cntsecurity = new CNTSecurityWeb(this);
                            boAuthenticated = boTrustedUser || cntsecurity.SSPIAuthenticate(m_Code, _password, m_AuthenticationType);
                        }

                        // The NT password is kept in m_PasswordNT only when it was actually
                        // verified, so never for trusted users.
                        if (!boTrustedUser && boAuthenticated)
                        {
                            m_PasswordNT = new CPassword(_password, _passwordIsRaw);
                        }
                    }
                    else
                    {
                        // Native authentication compares the password with the most recent entry
                        // in this code's password history.
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPI Authentication");

                        // Default authentication is UMAPI Authentication : (check the passport table)
                        strQuery = "SELECT ";
                        strQuery += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_SALT + ",";
                        strQuery += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_HASH + ",";
                        strQuery += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ASSIGNED_DATE;
                        strQuery += " FROM ";
                        strQuery += Schema.TBL_UMAPI_PASSWORDS_HISTORY.Name;
                        strQuery += " WHERE ";
                        strQuery += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "' ";
                        strQuery += " AND ";
                        strQuery += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ASSIGNED_DATE + "= ( ";
                        strQuery += "     SELECT ";
                        strQuery += "     MAX(" + Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ASSIGNED_DATE + ") MAX_DT ";
                        strQuery += "     FROM ";
                        strQuery += Schema.TBL_UMAPI_PASSWORDS_HISTORY.Name;
                        strQuery += "     WHERE ";
                        strQuery += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "') ";

                        // The subquery picks the user's latest assigned date, so only the current
                        // password row or rows come back. No row means authentication fails.
                        DataTable dtPassword = ExecuteQuerySQL(strQuery, (int)UmapiEnums.UmapiRowRangeEnum.QRYALLROWS, (int)UmapiEnums.UmapiColRangeEnum.QRYALLCOLS);

                        if (dtPassword.Rows.Count > 0)
                        {
                            DataRow row = dtPassword.Rows[0];

                            CPassword pass = new CPassword(row[Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_SALT].ToString(),
                                row[Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_HASH].ToString());

                            // _passwordIsRaw selects which CPassword comparison is made against
                            // the stored salt and hash.
                            if (_passwordIsRaw)
                            {
                                boAuthenticated = pass.EqualsToRawPassword(_password);
                            }
                            else
                            {
                                boAuthenticated = pass.EqualsToHash(_password);
                            }

                            // Users in m_ListSrvcUser skip the default-password and expiry checks.
                            // For others, Workgroup chooses between the static PasswordPolicy and
                            // the per-instance PasswordPolicyWeb.
                            if (boAuthenticated && !m_ListSrvcUser.Contains(m_Code))
                            {

                                PasswordPolicyWeb ppolicyWeb = new PasswordPolicyWeb(this);
                                // Check default password
                                if (IsDefaultPassword)
                                {
                                    TimeSpan dftPwdValidityPeriod = string.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.AccountsDefaultPasswordValidityPeriod : ppolicyWeb.AccountsDefaultPasswordValidityPeriod;

                                    // TimeSpan.MinValue disables this check. Example: with a 7-day
                                    // period, a default password assigned 10 days ago is past its
                                    // limit, so the account is locked with no end date. Within the
                                    // period, the logon is audited and flagged as logged but still
                                    // ends in an exception.
                                    if (TimeSpan.MinValue < dftPwdValidityPeriod && DateTime.Now > ServerDateTimeToLocalDateTime(DateTime.Parse(dtPassword.Rows[0][dtPassword.Columns[Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ASSIGNED_DATE]].ToString()) + dftPwdValidityPeriod))
                                    {
                                        LockedTillDate = DateTime.MaxValue;
                                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_IS_LOCKED, GetAuditLanguageCulture());
                                    }
                                    else
                                    {
                                        // The exception thrown next still passes through the
                                        // catch, so a failed logon is also audited while m_bLogged
                                        // stays true.
                                        m_audit.SuccessLogon(_product, _component);
                                        m_bLogged = true;
                                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DEFAULT_PASSWORD_NOT_ALLOWED, GetAuditLanguageCulture());
                                    }
                                }

                                // Check password expiration
                                TimeSpan pwdValidityPeriod = string.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.AccountsPasswordValidityPeriod : ppolicyWeb.AccountsPasswordValidityPeriod;

                                // The same rule applies to any password. With a 90-day period, a
                                // password assigned 100 days ago produces the expired-password
                                // error after the user is marked as logged.
                                if (TimeSpan.MinValue < pwdValidityPeriod && DateTime.Now > ServerDateTimeToLocalDateTime(DateTime.Parse(dtPassword.Rows[0][dtPassword.Columns[Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ASSIGNED_DATE]].ToString())) + pwdValidityPeriod)
                                {
                                    m_audit.SuccessLogon(_product, _component);
                                    m_bLogged = true;
                                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_EXPIRED_PASSWORD_NOT_ALLOWED, GetAuditLanguageCulture());
                                }
                            }
                        }
                        else
                        {
                            boAuthenticated = false;
                        }
                    }

                    // A failed authentication counts toward the policy limit for this code. With a
                    // limit of 3, the third consecutive failure sets IsAccountLocked and restarts
                    // the count at 0. A limit of 0 or less disables counting.
                    if (!boAuthenticated)
                    {
                        PasswordPolicyWeb ppolicyWeb = new PasswordPolicyWeb(this);

                        int maxLoginAttempts = string.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.AccountsLockoutAfterAttemtsCount : ppolicyWeb.AccountsLockoutAfterAttemtsCount;

                        if (0 < maxLoginAttempts)
                        {
                            // m_locker serializes the read, increment and reset of
                            // m_UsersLoginAttempts.
                            lock (m_locker)
                            {
                                if (!m_UsersLoginAttempts.ContainsKey(m_Code))
                                {
                                    m_UsersLoginAttempts.Add(m_Code, 0);
                                }

                                // Increment login attempts.
                                m_UsersLoginAttempts[m_Code]++;

                                // Handle account locked after reaching max login attempts count.
                                if (m_UsersLoginAttempts[m_Code] >= maxLoginAttempts)
                                {
                                    IsAccountLocked = true;

                                    // reset login attempts.
                                    m_UsersLoginAttempts[m_Code] = 0;
                                }
                            }
                        }

                        // The bad-password error is thrown whether or not the account was just
                        // locked.
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, GetAuditLanguageCulture());
                    }

                    // A successful authentication clears the failure count, so only consecutive
                    // failures lock the account.
                    lock (m_locker)
                    {
                        if (!m_UsersLoginAttempts.ContainsKey(m_Code))
                        {
                            m_UsersLoginAttempts.Add(m_Code, 0);
                        }

                        // reset login attempts.
                        m_UsersLoginAttempts[m_Code] = 0;
                    }
                }
                else
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "User not found");

                    // USER DOESN'T EXIST. VALIDATE LOGIN IF THE DATABASE IS A NEW ONE.
                    dtResult = ExecuteQuerySQL("SELECT * FROM " + Schema.TBL_UMAPI_USERS.Name, (int)UmapiEnums.UmapiRowRangeEnum.QRYALLROWS, (int)UmapiEnums.UmapiColRangeEnum.QRYALLCOLS);
                    // If any user exists, an unknown code fails as undefined when m_Rights is
                    // empty. Otherwise its logon is audited as a success and the method returns
                    // without setting m_bLogged or creating a session.
                    if (0 != dtResult.Rows.Count)
                    {
                        int countRights = m_Rights.Count;
                        if (0 == countRights)
                        {
                            // USER HAS NO RIGHTS
                            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_UNDEFINED, GetAuditLanguageCulture());
                        }

                        m_audit.SuccessLogon(_product, _component);
                        return;
                    }

                    // CONFIGURE DEFAULT MAPPING
                    m_Code = "";
                    // An empty users table triggers bootstrap: the code is cleared and the
                    // profile, user and function administration functions listed here are enabled.
                    Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddProfile);
                    Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUser);
                    Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserStandard);
                    Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUserAdmin1);
                    Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctCreateUserProfileLink);
                    Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctAddFunction);
                    Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctUpdateFunction);
                    Enable(UmapiEnums.UmapiFunctionsEnum.umapiFctDeleteFunction);
                    // This path returns before m_bLogged is set and before the session step, and
                    // it audits its own success instead of reaching the audit at the end.
                    m_boRightsMapInitialized = true;
                    m_isFirstLoggedToEmptyDB = true;
                    m_audit.SuccessLogon(_product, _component);
                    return;
                }

                // From here on the user row exists and authentication has succeeded.
                m_isFirstLoggedToEmptyDB = false;

                // A virtual user whose security level is undefined may not log on, even with valid
                // credentials.
                if (Virtual && UmapiEnums.UmapiSecurityLevelEnum.umapiUserUndefined == GetLevelValue())
                {
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_HAS_NO_RIGHTS_TO_LOGON, GetAuditLanguageCulture());
                }

                if (null != m_pDatabase)
                {
                    m_pDatabase.RazFunctionMap();
                }

                LoadPermissions();

                // Token age is the current UTC ticks minus the stored ticks. With no stored ticks,
                // 1000 is subtracted, giving a huge age and a new token. The 45-minute limit
                // equals 27,000,000,000 ticks, so a token stored 10 minutes ago is reused and one
                // stored 50 minutes ago is replaced.
                long ticks = DateTime.UtcNow.Ticks - (string.IsNullOrEmpty(srvcticks) ? 1000 : long.Parse(srvcticks));
                TimeSpan elapsedSpan = new TimeSpan(ticks);
                if (elapsedSpan.TotalMinutes > 45 || string.IsNullOrEmpty(srvctoken))
                {
                    // open a new session
                    string newsrvctoken = System.Guid.NewGuid().ToString();
                    string newsrvcticks = DateTime.UtcNow.Ticks.ToString();
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Update Service Session");
                    // A new GUID token and its UTC ticks are written to the user row together with
                    // the two-factor step: 1 when the flag is '1' or '2', otherwise 2.
                    strQuery = "UPDATE " + Schema.TBL_UMAPI_USERS.Name + " SET " + Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + "=N'" + newsrvctoken + "'," + Schema.TBL_UMAPI_USERS.COL_SRVCTICKS + "=N'" + newsrvcticks + "'";
                    if (string.Compare(m_TwoFactorAuth, "1") == 0 || string.Compare(m_TwoFactorAuth, "2") == 0)
                    {
                        strQuery = strQuery + ", " + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSTEP + "=1";
                    }
                    else
                    {
                        strQuery = strQuery + ", " + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSTEP + "=2";
                    }

                    strQuery += " WHERE ";
                    strQuery = strQuery + Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                    ExecuteNonQuerySQL(strQuery);
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Generate Web Session");
                    // The session JSON carries user, workgroup, tick date and token. Backslashes
                    // in the code are doubled to keep the JSON valid, so CORP\USER1 is written as
                    // CORP\\USER1.
                    m_WebSession = Encrypt("{\"user\":\"" + m_Code.Replace("\\", "\\\\") + "\",\"workgroup\":\"" + Workgroup + "\", \"date\":\"" + newsrvcticks + "\", \"token\":\"" + newsrvctoken + "\"}");
                }
                else
                {
                    // A token that is still valid is kept, and only the two-factor step is
                    // rewritten, using the same 1-or-2 rule.
                    strQuery = "UPDATE " + Schema.TBL_UMAPI_USERS.Name + " SET ";
                    if (string.Compare(m_TwoFactorAuth, "1") == 0 || string.Compare(m_TwoFactorAuth, "2") == 0)
                    {
                        strQuery = strQuery + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSTEP + "=1";
                    }
                    else
                    {
                        strQuery = strQuery + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSTEP + "=2";
                    }

                    strQuery += " WHERE ";
                    strQuery = strQuery + Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(m_Code) + "'";
                    ExecuteNonQuerySQL(strQuery);
                    // reuse this session
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Reuses Web Session");
                    // The reused session embeds the stored ticks and token, so its date stays that
                    // of the token's creation.
                    m_WebSession = Encrypt("{\"user\":\"" + m_Code.Replace("\\", "\\\\") + "\",\"workgroup\":\"" + Workgroup + "\", \"date\":\"" + srvcticks + "\", \"token\":\"" + srvctoken + "\"}");
                }

                // m_bLogged is set here only after the session step succeeds; any exception above
                // leaves it unchanged unless a default-password or expired-password path already
                // set it.
                m_bLogged = true;
            }
            catch (Exception e)
            {
                // Every failure, rejected logins included, is traced and audited with its message
                // before being rethrown to the caller.
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in CUMAPIUser::LoginEx: {0}", e.Message);
                m_audit.FailureLogon(_product, _component, e.Message);
                throw e;
            }

            // Success is audited here only for users without two-factor; with flag '1' or '2' this
            // method writes no success audit on this path.
            if (string.Compare(m_TwoFactorAuth, "1") != 0 && string.Compare(m_TwoFactorAuth, "2") != 0)
            {
                m_audit.SuccessLogon(_product, _component);
            }

            // Continue logged in mode
            return;
        }

        /// <summary>
        /// Encrypts a UTF-8 string with Rijndael in CBC mode and returns Base64 text. The key is
        /// TOKEN_LENGTH bytes derived with Rfc2898DeriveBytes (PBKDF2) from PasswordHash and the
        /// ASCII bytes of SaltKey. The IV is the ASCII bytes of VIKey. Decrypt derives the same
        /// values, which is what lets it reverse this output.
        /// </summary>
        private string Encrypt(string plainText)
        {
            byte[] plainTextByte = Encoding.UTF8.GetBytes(plainText);

            var password = new Rfc2898DeriveBytes(PasswordHash, Encoding.ASCII.GetBytes(SaltKey));
            byte[] keyBytes = password.GetBytes(TOKEN_LENGTH);

            // Zero padding fills the last 128-bit block with zero bytes. For example, 70 bytes of
            // JSON become 80 bytes of ciphertext and 108 Base64 characters, and Decrypt trims
            // these zeros.
            var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC, Padding = PaddingMode.Zeros };
            var encryptor = symmetricKey.CreateEncryptor(keyBytes, Encoding.ASCII.GetBytes(VIKey));

            byte[] cipherTextBytes;

            using (var memoryStream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextByte, 0, plainTextByte.Length);
                    // FlushFinalBlock must run before ToArray; otherwise the padded last block
                    // would be missing from the captured bytes.
                    cryptoStream.FlushFinalBlock();
                    cipherTextBytes = memoryStream.ToArray();
                    cryptoStream.Close();
                }

                memoryStream.Close();
            }

            return Convert.ToBase64String(cipherTextBytes);
        }

        /// <summary>
        /// Reverses Encrypt: Base64-decode, then decrypt with the same derived key and IV. Padding
        /// is None because the zero padding cannot be told apart from data. The output buffer is
        /// sized to the ciphertext, which the plaintext never exceeds.
        /// </summary>
        private string Decrypt(string encryptedText)
        {
            byte[] cipherTextBytes = Convert.FromBase64String(encryptedText);

            var password = new Rfc2898DeriveBytes(PasswordHash, Encoding.ASCII.GetBytes(SaltKey));
            byte[] keyBytes = password.GetBytes(TOKEN_LENGTH);

            var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC, Padding = PaddingMode.None };
            var decryptor = symmetricKey.CreateDecryptor(keyBytes, Encoding.ASCII.GetBytes(VIKey));

            var memoryStream = new MemoryStream(cipherTextBytes);
            var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

            byte[] plainTextBytes = new byte[cipherTextBytes.Length];

            // decryptedByteCount limits the UTF-8 decoding to the bytes this Read returned.
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();

            // TrimEnd removes the zero padding, and it would also remove any NUL characters at the
            // end of the original text.
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount).TrimEnd("\0".ToCharArray());
        }
    }
}
