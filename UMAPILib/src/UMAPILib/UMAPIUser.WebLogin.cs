/*
 * Signs users in and checks their web sessions. The token path validates an identity token and
 * derives a user code from its claims. It then creates or relinks the user's database rows and
 * calls TheLogin, while local, web and caller-checked trusted logins go straight to TheLogin. A
 * web session is encrypted JSON holding user, workgroup, date and token: VerifyWebSession checks
 * its age and matches its token and step against the user row, which Disconnect clears.
 * TFCGenSecretCode uses the same session token to find the row and issue a TOTP secret with a QR
 * code. All SQL is built as text and run through ExecuteNonQuerySQL or ExecuteQuerySQL.
 */
using log4net; 
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.DirectoryServices.Protocols;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using remoteclient;
using System.Security.Cryptography;
using System.IO;
using Sage.Obsidian.Client.Support;
using System.Security.Claims;
using System.Linq;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.IdentityModel.Tokens;

namespace UMAPILib
{
    public partial class UMAPIUser : UMAPIUserDesc, IUMAPIUser
    {
        #region SOLVIVAN V2
        /// <summary>
        /// Relinks an existing user row: finds the caller's data link group, derives a table
        /// qualifier from it, then rewrites the ID_UTIL value that equals the email into the user
        /// code. When no qualifier can be derived, no SQL runs.
        /// </summary>
        private void m_MigrateUserSolviVanV2(string p_strUserCode, string p_strEmail)
        {
            string strQualifier = "";
            string strLocalqry = "";
            // The remote session opened here is closed in the finally block, so it is released on
            // every path, including the four throws below.
            IXDLOCOM locIXDLOCOM = new CDComXDLOClass().GetRemoteXDLO();
            IDataLinks locIDataLinks = null;
            IDataLinksGroup locIDataLinksGroup = null;
            try
            {

            // With no Workgroup set, the group is found from the process account instead. Either
            // lookup returning no group or no links raises the same exception, and only the
            // numbered trace text tells the four cases apart.
            if (string.IsNullOrWhiteSpace(Workgroup))
            {
                string strUserName = "";
                if (string.IsNullOrWhiteSpace(Environment.UserDomainName))
                {
                    strUserName = Environment.UserName;
                }
                else
                {
                    // For example, domain "DOMAIN" and user "svc" give "DOMAIN\svc"; an empty
                    // domain gives just "svc".
                    strUserName = Environment.UserDomainName + @"\" + Environment.UserName;
                }
                locIDataLinksGroup = locIXDLOCOM.GetDLGroups().GetByLoggedNTUser(strUserName);
                if (locIDataLinksGroup != null)
                {
                    locIDataLinks = locIDataLinksGroup.GetDataLinks();
                    if (locIDataLinks == null)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "1.SOLVIVAN V2 no datalink found for process user [{0}].", strUserName);
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DATALINK_NOT_FOUND_IN_SAGEIDV2, GetAuditLanguageCulture());
                    }
                }
                else
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "2.SOLVIVAN V2 no datalink found for process user [{0}].", strUserName);
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DATALINK_NOT_FOUND_IN_SAGEIDV2, GetAuditLanguageCulture());
                }
            }
            else
            {
                locIDataLinksGroup = locIXDLOCOM.GetDLGroups().Find(Workgroup);
                if (locIDataLinksGroup != null)
                {
                    locIDataLinks = locIDataLinksGroup.GetDataLinks();
                    if (locIDataLinks == null)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "3.SOLVIVAN V2 no datalink found for workgroup [{0}].", Workgroup);
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DATALINK_NOT_FOUND_IN_SAGEIDV2, GetAuditLanguageCulture());
                    }
                }
                else
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "4.SOLVIVAN V2 no datalink found for workgroup [{0}].", Workgroup);
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DATALINK_NOT_FOUND_IN_SAGEIDV2, GetAuditLanguageCulture());
                }
            }
            // A qualifier is set only when the group holds exactly two links, one of them found as
            // "P5" with a non-empty Guid; any other shape leaves strQualifier empty and skips the
            // update.
            if (locIDataLinks.Count == 2)
            {
                IDataLink l_item = locIDataLinks.Find("P5");
                if (l_item != null && l_item.Guid != "")
                {
                    // A provider containing "ORA" in any case uses the bare catalog as the
                    // qualifier; any other provider gets a bracketed catalog with the dbo schema,
                    // e.g. catalog GC gives "[GC].dbo".
                    if (l_item.Provider.IndexOf("ORA", StringComparison.InvariantCultureIgnoreCase) != -1)
                    {
                        strQualifier = l_item.InitCatalog;
                    }
                    else
                    {
                        strQualifier = "[" + l_item.InitCatalog + "].dbo";
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(strQualifier))
            {
                strLocalqry = "UPDATE " + strQualifier + ".IUT SET ID_UTIL = '" + Schema.SQLString(p_strUserCode) + "' WHERE UPPER(ID_UTIL) = '" + Schema.SQLString(p_strEmail.ToUpper()) + "'";
                ExecuteNonQuerySQL(strLocalqry);
            }
            }
            finally
            {
                locIXDLOCOM.CloseSession();
            }
        }
        /// <summary>
        /// Registers a user seen for the first time. It runs the same qualifier lookup and ID_UTIL
        /// rewrite as m_MigrateUserSolviVanV2, then inserts the user row and, if a profile is
        /// given, a role link. Each statement is run on its own.
        /// </summary>
        private void m_AddUserSolviVanV2(string p_strUserCode, string p_strEmail, string p_strProfile)
        {
            string strQualifier = "";
            string strLocalqry = "";
            IXDLOCOM locIXDLOCOM = new CDComXDLOClass().GetRemoteXDLO();
            IDataLinks locIDataLinks = null;
            IDataLinksGroup locIDataLinksGroup = null;
            try
            {

            if (string.IsNullOrWhiteSpace(Workgroup))
            {
                string strUserName = "";
                if (string.IsNullOrWhiteSpace(Environment.UserDomainName))
                {
                    strUserName = Environment.UserName;
                }
                else
                {
                    strUserName = Environment.UserDomainName + @"\" + Environment.UserName;
                }
                locIDataLinksGroup = locIXDLOCOM.GetDLGroups().GetByLoggedNTUser(strUserName);
                if (locIDataLinksGroup != null)
                {
                    locIDataLinks = locIDataLinksGroup.GetDataLinks();
                    if (locIDataLinks == null)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "1.SOLVIVAN V2 no datalink found for process user [{0}].", strUserName);
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DATALINK_NOT_FOUND_IN_SAGEIDV2, GetAuditLanguageCulture());
                    }
                }
                else
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "2.SOLVIVAN V2 no datalink found for process user [{0}].", strUserName);
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DATALINK_NOT_FOUND_IN_SAGEIDV2, GetAuditLanguageCulture());
                }
            }
            else
            {
                locIDataLinksGroup = locIXDLOCOM.GetDLGroups().Find(Workgroup);
                if (locIDataLinksGroup != null)
                {
                    locIDataLinks = locIDataLinksGroup.GetDataLinks();
                    if (locIDataLinks == null)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "3.SOLVIVAN V2 no datalink found for workgroup [{0}].", Workgroup);
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DATALINK_NOT_FOUND_IN_SAGEIDV2, GetAuditLanguageCulture());
                    }
                }
                else
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "4.SOLVIVAN V2 no datalink found for workgroup [{0}].", Workgroup);
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_DATALINK_NOT_FOUND_IN_SAGEIDV2, GetAuditLanguageCulture());
                }
            }
            // Same rule as in m_MigrateUserSolviVanV2: exactly two links with a usable "P5" entry,
            // otherwise no qualifier.
            if (locIDataLinks.Count == 2)
            {
                IDataLink l_item = locIDataLinks.Find("P5");
                if (l_item != null && l_item.Guid != "")
                {
                    if (l_item.Provider.IndexOf("ORA", StringComparison.InvariantCultureIgnoreCase) != -1)
                    {
                        strQualifier = l_item.InitCatalog;
                    }
                    else
                    {
                        strQualifier = "[" + l_item.InitCatalog + "].dbo";
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(strQualifier))
            {
                strLocalqry = "UPDATE " + strQualifier + ".IUT SET ID_UTIL = '" + Schema.SQLString(p_strUserCode) + "' WHERE UPPER(ID_UTIL) = '" + Schema.SQLString(p_strEmail.ToUpper()) + "'";
                ExecuteNonQuerySQL(strLocalqry);
            }

            // The new user row is inserted even when the rewrite above was skipped.
            strLocalqry = "INSERT INTO ";
            strLocalqry += Schema.TBL_UMAPI_USERS.Name;
            strLocalqry += " ("
                + Schema.TBL_UMAPI_USERS.COL_USER_CODE + ","
                + Schema.TBL_UMAPI_USERS.COL_SECURITY_LEVEL + ","
                + Schema.TBL_UMAPI_USERS.COL_LANG + ","
                + Schema.TBL_UMAPI_USERS.COL_USEREMAIL + ","
                + Schema.TBL_UMAPI_USERS.COL_AUTHENTICATION + ","
                + Schema.TBL_UMAPI_USERS.COL_VIRTUAL
                + ") ";
            strLocalqry += " VALUES ";
            // The new user gets the standard security level, the undefined language, the
            // token-based authentication type and 0 in the virtual column. No password is stored.
            strLocalqry += "(N'"
                + Schema.SQLString(p_strUserCode) + "',"
                + ((int)UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard).ToString() + ",N'"
                + Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED + "',N'"
                + Schema.SQLString(p_strEmail) + "',"
                + ((int)UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeSageIDV2).ToString() + ",0)";
            ExecuteNonQuerySQL(strLocalqry);

            // A blank profile adds no role link. Otherwise the profile code is stored upper-cased
            // with the opened link status.
            if (!string.IsNullOrWhiteSpace(p_strProfile))
            {
                strLocalqry = "INSERT INTO ";
                strLocalqry += Schema.TBL_UMAPI_USER_PROFILES.Name(UmapiEnums.UmapiProfileKindEnum.isRole);
                strLocalqry += "(" + Schema.TBL_UMAPI_USER_PROFILES.COL_USER_CODE + ","
                + Schema.TBL_UMAPI_USER_PROFILES.COL_STATUS + ","
                + Schema.TBL_UMAPI_USER_PROFILES.COL_PROFILE_CODE
                + ")";
                strLocalqry += " VALUES ";
                strLocalqry += "(N'"
                    + Schema.SQLString(p_strUserCode) + "',N'"
                    + ((int)UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened).ToString() + "',N'"
                    + Schema.SQLString(p_strProfile.ToUpper())
                    + "')";
                ExecuteNonQuerySQL(strLocalqry);
            }
            }
            finally
            {
                locIXDLOCOM.CloseSession();
            }
        }
        /// <summary>
        /// Token login. It validates the identity token for the given audiences, derives the user
        /// code, then either adds the user (needing an email from the token) or relinks them
        /// (needing a stored email). It keeps the scope claim and finishes through TheLogin.
        /// </summary>
        public void LoginSolviVanV2(string p_strIdToken, string[] p_arrAudience, string p_strProduct, string p_strComponent)
        {
            SageIDV2SecurityWeb locISageIDV2Security = new SageIDV2SecurityWeb(this);
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SolviVanV2 Test IdToken.");
            ClaimsPrincipal locClaimsPrincipal = locISageIDV2Security.ValidateToken(p_strIdToken, p_arrAudience);
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SolviVanV2 IdToken is ok.");
            string strUserCode = "";
            string strUserEmail = "";
            // The identity_ids claim is preferred; the standard name identifier claim is used only
            // when the first is missing or blank.
            Claim claimSolviVanIds = locClaimsPrincipal.Claims.FirstOrDefault(c => c.Type == "https://sage.com/sci/identity_ids");
            strUserCode = claimSolviVanIds?.Value;
            if (string.IsNullOrWhiteSpace(strUserCode))
            {
                Claim claimNameIdentifier = locClaimsPrincipal.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier);
                strUserCode = claimNameIdentifier?.Value;
            }
            if (string.IsNullOrWhiteSpace(strUserCode))
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SOLVIVAN V2 claim for user code is empty.");
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SAGEIDV2_CLAIM_USER_CODE_EMPTY, GetAuditLanguageCulture());
            }

            // Keeps the text after the first "|" and upper-cases it, e.g. "prov|ab12" gives
            // "AB12". With no "|", IndexOf returns -1, so the start is 0 and the whole value is
            // upper-cased.
            strUserCode = strUserCode.Substring(strUserCode.IndexOf("|", StringComparison.InvariantCultureIgnoreCase) + 1).ToUpper();

            // m_ExistUserSolviVanV2 fills strUserEmail by reference, and the else branch below
            // relies on that value.
            if (!m_ExistUserSolviVanV2(strUserCode, ref strUserEmail))
            {
                var strEmailInfo = "";
                Claim claimSolvivanProfiles = locClaimsPrincipal.Claims.FirstOrDefault(c => c.Type == "https://sage.com/sci/profiles");
                string strProfilesValue = claimSolvivanProfiles?.Value;
                if (!string.IsNullOrWhiteSpace(strProfilesValue))
                {
                    // Only a value that starts with "{" and ends with "}" is parsed. Any other
                    // non-blank value is rejected outright instead of falling back to the user
                    // info lookup.
                    if (strProfilesValue.StartsWith("{") && strProfilesValue.EndsWith("}"))
                    {
                        var serializer = new JavaScriptSerializer();
                        dynamic lobj_jsonobject = serializer.Deserialize(strProfilesValue, typeof(object));
                        // JavaScriptSerializer turns a JSON object into a string-keyed dictionary,
                        // so a profiles object with no "email" key makes this indexer throw.
                        strEmailInfo = lobj_jsonobject["email"];
                    }
                    else
                    {
                        string strMessage = "SOLVIVAN V2 : Wrong Json come from [https://sage.com/sci/profiles] claim.";
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, strMessage);
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SAGEIDV2_CLAIM_PROFILE_NOT_WELLFORM, GetAuditLanguageCulture());
                    }
                }
                else
                {
                    // With no profiles claim, the email comes from the security object's user info
                    // lookup using the same token.
                    strEmailInfo = locISageIDV2Security.GetEmailInfoFromUserInfo(p_strIdToken);
                }
                if (string.IsNullOrWhiteSpace(strEmailInfo))
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SOLVIVAN V2 claim for email is empty.");
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SAGEIDV2_CLAIM_EMAIL_EMPTY, GetAuditLanguageCulture());
                }
                // The profile to link comes from the security object, not from the token's claims.
                m_AddUserSolviVanV2(strUserCode, strEmailInfo, locISageIDV2Security.SageIDV2FCSProfile);
            }
            else
            {
                // A known user with no stored email is refused, because the relink matches rows by
                // that email.
                if (string.IsNullOrWhiteSpace(strUserEmail))
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "SOLVIVAN V2 scs user email is empty.");
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SAGEIDV2_CLAIM_EMAIL_EMPTY, GetAuditLanguageCulture());
                }
                m_MigrateUserSolviVanV2(strUserCode, strUserEmail);
            }
            Claim claimSolvivanScope = locClaimsPrincipal.Claims.FirstOrDefault(c => c.Type == "scope");
            // The scope claim is kept on the instance, or null when the token has none.
            m_SolviVanV2Scope = claimSolvivanScope?.Value;

            // Login goes through TheLogin with an empty password and the token-based client type.
            TheLogin(strUserCode, "", true, "CS", p_strProduct, p_strComponent, UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientSageIDV2);
        }
        #endregion
        #region LOGIN AND DISCONNECT
        /// <summary>
        /// Local login: the password is passed with the raw flag set, under the local client type.
        /// </summary>
        public void Login(string _user, string _password)
        {
            TheLogin(_user, _password, true, "CS", "", "", UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientLocal);
        }

        /// <summary>
        /// Web login: the caller chooses whether the password is raw, and product and component are
        /// passed through for the web client type.
        /// </summary>
        public void LoginWeb(string _user, string _password, bool _passwordIsRaw, string _product, string _component)
        {
            TheLogin(_user, _password, _passwordIsRaw, "CS", _product, _component, UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientWeb);
        }

        /// <summary>
        /// Passwordless login. It is allowed only when the immediate caller's type has one fixed
        /// full name; any other caller gets an exception.
        /// </summary>
        public void LoginWebTrusted(string _user, string _product, string _component)
        {
            System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace();
            // GetFrame(1) is the method that called LoginWebTrusted, so adding a wrapper method in
            // between makes this check fail.
            if (stackTrace != null && stackTrace.GetFrame(1).GetMethod().ReflectedType.FullName == "Sage.SCASServer.AuthNT")
            {
                // These flags are set before TheLogin runs, so it sees an NT-authenticated trusted
                // connection.
                AuthenticationType = UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT;
                TrustedConnection = true;
                TheLogin(_user, "", false, "CS", _product, _component, UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientWebTrusted);
            }
            else
            {
                throw new Exception("you cannot use LoginWebTrusted method.");
            }
        }

        /// <summary>
        /// Ends a web session by clearing the stored service token and ticks and resetting the
        /// authentication step to 0. After this, VerifyWebSession fails for any token previously
        /// issued to the user. The workgroup is used only in the trace.
        /// </summary>
        public void Disconnect(string p_strUser, string p_strWorkGroup, string p_strProduct, string p_strComponent)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser::Disconnect user,workgroup,authstep '{0}','{1}'", p_strUser, p_strWorkGroup);
            string strLocalqry = "UPDATE ";
            strLocalqry += Schema.TBL_UMAPI_USERS.Name;
            strLocalqry += " SET "
                + Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + " = null, "
                + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSTEP + " = 0, "
                + Schema.TBL_UMAPI_USERS.COL_SRVCTICKS + " = null ";
            strLocalqry += " WHERE ";
            strLocalqry += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(p_strUser) + "'";

            try
            {
                ExecuteNonQuerySQL(strLocalqry);
            }
            catch (Exception exc)
            {
                // A failed update is traced, recorded as a failed logon for the product and
                // component, then rethrown.
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in CUMAPIUser::VerifyWebSession '{0}','{1}': {2}", p_strUser, p_strWorkGroup, exc.Message);
                m_audit.FailureLogon(p_strProduct, p_strComponent, exc.Message);
                throw exc;
            }
        }
        /// <summary>
        /// Step "1" must match the stored authentication step column before connection.
        /// </summary>
        public void VerifyWebSessionPreConn(string p_strUser, string p_strWorkGroup, string p_strWebSession, string p_strProduct, string p_strComponent)
        {
            VerifyWebSession(p_strUser, p_strWorkGroup, p_strWebSession, p_strProduct, p_strComponent, "1");
        }
        /// <summary>
        /// Step "2" is the value expected once the connection step is reached.
        /// </summary>
        public void VerifyWebSessionConn(string p_strUser, string p_strWorkGroup, string p_strWebSession, string p_strProduct, string p_strComponent)
        {
            VerifyWebSession(p_strUser, p_strWorkGroup, p_strWebSession, p_strProduct, p_strComponent, "2");
        }
        /// <summary>
        /// Decrypts the session, requires its user and workgroup to equal the arguments, rejects
        /// sessions older than 45 minutes, then needs a user row matching user, token and step. It
        /// sets m_bLogged on success.
        /// </summary>
        private void VerifyWebSession(string p_strUser, string p_strWorkGroup, string p_strWebSession, string p_strProduct, string p_strComponent, string p_strAuthStep)
        {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIUser::VerifyWebSession user,workgroup,authstep '{0}','{1}','{2}'", p_strUser, p_strWorkGroup, p_strAuthStep);
            try
            {
                string decryptedWebSession = Decrypt(p_strWebSession);
                string lstrWorkgroup = "";
                string lstrDate = "";
                string lstrUser = "";
                string lstrToken = "";
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                Dictionary<string, object> jsonData = (Dictionary<string, object>)serializer.Deserialize(decryptedWebSession, typeof(object));
                // A key missing from the session JSON leaves its value as an empty string. A
                // missing date then makes long.Parse throw, which the catch below audits as a
                // failed logon.
                foreach (KeyValuePair<string, object> item in jsonData)
                    if (string.Compare(item.Key, "user") == 0)
                        lstrUser = item.Value.ToString();
                for (int i = 0; i < jsonData.Count; i++)
                    if (string.Compare(jsonData.ElementAt(i).Key, "date") == 0)
                        lstrDate = jsonData.ElementAt(i).Value.ToString();
                foreach (KeyValuePair<string, object> item in jsonData)
                    if (string.Compare(item.Key, "workgroup") == 0)
                        lstrWorkgroup = item.Value.ToString();
                foreach (KeyValuePair<string, object> item in jsonData)
                    if (string.Compare(item.Key, "token") == 0)
                        lstrToken = item.Value.ToString();
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "VerifyWebSession user,workgroup '{0}',{1}", lstrUser, lstrWorkgroup);

                // string.Compare with two arguments is case-sensitive, so "Admin" and "ADMIN" do
                // not match.
                if (string.Compare(lstrUser, p_strUser) == 0 && string.Compare(lstrWorkgroup, p_strWorkGroup) == 0)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "VerifyWebSession date '{0}'", lstrDate);
                    // The date is UTC ticks, 10,000,000 per second. A session created 46 minutes
                    // ago gives 46 and times out, while one created 30 minutes ago passes. A date
                    // in the future gives a negative span and passes.
                    long lElapsedTicks = DateTime.UtcNow.Ticks - (long.Parse(lstrDate));
                    TimeSpan t = new TimeSpan(lElapsedTicks);
                    if (t.TotalMinutes > 45) //timeout=45min
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "VerifyWebSession date '{0}min': timeout", t.TotalMinutes);
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_WEB_SESSION_TIMEOUT, GetAuditLanguageCulture());
                    }
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "VerifyWebSession token");

                    string lstrLocalqry = "SELECT ";
                    lstrLocalqry += Schema.TBL_UMAPI_USERS.COL_USER_CODE;
                    lstrLocalqry += " FROM ";
                    lstrLocalqry += Schema.TBL_UMAPI_USERS.Name;
                    lstrLocalqry += " WHERE ";
                    lstrLocalqry += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(lstrUser) + "' AND ";
                    lstrLocalqry += Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + "=N'" + Schema.SQLString(lstrToken) + "' AND ";
                    // The step is "1" or "2" from the public wrappers, so the row must be at that
                    // step as well as hold the token.
                    lstrLocalqry += Schema.TBL_UMAPI_USERS.COL_AUTHDBLSTEP + "=" + p_strAuthStep;

                    DataTable dt = this.ExecuteQuerySQL(lstrLocalqry, 0, 0);
                    if (dt.Rows.Count == 0)
                    {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "VerifyWebSession token: unknown");
                        throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_WEB_SESSION_TOKEN_UNKNOWN, GetAuditLanguageCulture());
                    }
                    else
                    {
                        // Success only sets m_bLogged; no other login state is touched here.
                        m_bLogged = true;
                    }
                }
                else
                {
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_WEB_SESSION_CORRUPTED, GetAuditLanguageCulture());
                }
            }
            catch (Exception exc)
            {
                string strErrMessage = exc.Message;
                try
                {
                    // An error code stored in the exception's Data replaces the message in the
                    // trace and audit. Any failure while reading it is ignored, so the original
                    // exception is still rethrown.
                    if (exc.Data.Contains("ErrorMessageCode"))
                    {
                        strErrMessage = exc.Data["ErrorMessageCode"].ToString();
                    }
                }
                catch (Exception) { }
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in CUMAPIUser::VerifyWebSession '{0}','{1}': {2}", p_strUser, p_strWorkGroup, strErrMessage);
                m_audit.FailureLogon(p_strProduct, p_strComponent, strErrMessage);
                throw exc;
            }
        }

        /// <summary>
        /// Renders a TOTP provisioning URI as a QR code and returns it as a base64 PNG data URI,
        /// 250 by 250 pixels by default, with no margin.
        /// </summary>
        private string m_CreateQrCodeImageAsDataUri(string p_strUser, string p_strSecretCode, int width = 250, int height = 250)
        {
            ZXing.BarcodeWriter writer = new ZXing.BarcodeWriter();
            ZXing.Common.EncodingOptions options = new ZXing.Common.EncodingOptions
            {
                Width = width,
                Height = height,
                Margin = 0,
                PureBarcode = false
            };

            writer.Renderer = new ZXing.Rendering.BitmapRenderer();
            writer.Options = options;
            writer.Format = ZXing.BarcodeFormat.QR_CODE;
            using (System.Drawing.Bitmap bmp = writer.Write("otpauth://totp/" + p_strUser + "?secret=" + p_strSecretCode))
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                var pngBytes = ms.ToArray();
                return "data:image/png;base64," + System.Convert.ToBase64String(pngBytes);
            }
        }

        /// <summary>
        /// Uses the session token to find the user row, then returns a new secret and QR code
        /// unless an active, validated secret exists. With "YES", a new secret is always issued and
        /// the validated flag is reset.
        /// </summary>
        public void TFCGenSecretCode(string p_strUser, string p_strWebSession, ref string p_strSecretCode, ref string p_strSecretQrCode, string p_strReInitSecretCode)
        {
            try
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TFCGenSecretCode for user '{0}'", p_strUser);
                // The TOTP settings are six-digit codes, a 30-second period and SHA1. These must
                // match what the code checker elsewhere expects.
                TwoFactorAuthNet.TwoFactorAuth tfa = new TwoFactorAuthNet.TwoFactorAuth("Northwind", 6, 30, TwoFactorAuthNet.Algorithm.SHA1);
                string decryptedWebSession = Decrypt(p_strWebSession);
                string lstrToken = "";
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                Dictionary<string, object> jsonData = (Dictionary<string, object>)serializer.Deserialize(decryptedWebSession, typeof(object));
                // Only the token is read from the session; p_strUser comes from the caller, and
                // the query requires the two to match the same row.
                foreach (KeyValuePair<string, object> item in jsonData)
                    if (string.Compare(item.Key, "token") == 0)
                        lstrToken = item.Value.ToString();

                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TFCGenSecretCode get data for user '{0}'", p_strUser);
                bool is2FactorAuthActive = false;
                string lstrLocalqry = "SELECT ";
                lstrLocalqry += Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRET + "," + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRETVAL;
                lstrLocalqry += " FROM ";
                lstrLocalqry += Schema.TBL_UMAPI_USERS.Name;
                lstrLocalqry += " WHERE ";
                lstrLocalqry += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(p_strUser) + "' AND ";
                lstrLocalqry += Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + "=N'" + Schema.SQLString(lstrToken) + "'";

                System.Data.DataTable dt = this.ExecuteQuerySQL(lstrLocalqry, 0, 0);
                if (dt.Rows.Count == 0)
                {
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TFCGenSecretCode token or user '{0}': unknown", p_strUser);
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_WEB_SESSION_TOKEN_UNKNOWN, GetAuditLanguageCulture());
                }
                else
                {
                    string authdblsecretval = dt.Rows[0][dt.Columns[1]].ToString();
                    // 2FA counts as active only when the stored secret decrypts to a non-empty
                    // value and the validated column reads exactly "1". In that case both outputs
                    // are emptied so no secret is shown again.
                    if (!string.IsNullOrEmpty(Decrypt(dt.Rows[0][dt.Columns[0]].ToString())) && string.Compare(authdblsecretval, "1") == 0)
                    {
                        is2FactorAuthActive = true;
                        p_strSecretQrCode = "";
                        p_strSecretCode = "";
                    }

                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TFCGenSecretCode update data for user '{0}'", p_strUser);
                    // For example, with an active secret, a value other than "YES" returns empty
                    // strings and writes nothing, while "YES" forces a new secret. Any other
                    // value, such as "yes", does not.
                    if (string.Compare(p_strReInitSecretCode, "YES") == 0)
                    {
                        is2FactorAuthActive = false;
                    }
                    if (!is2FactorAuthActive)
                    {
                        // While 2FA is not active, every call makes a new secret and overwrites
                        // the stored one, so a code shown earlier stops matching.
                        p_strSecretCode = tfa.CreateSecret(160);
                        p_strSecretQrCode = m_CreateQrCodeImageAsDataUri(p_strUser, p_strSecretCode, 250, 250);
                        lstrLocalqry = "UPDATE ";
                        lstrLocalqry += Schema.TBL_UMAPI_USERS.Name;
                        lstrLocalqry += " SET " + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRET + "=N'" + Encrypt(p_strSecretCode) + "'";
                        // Only a forced reset clears the validated flag. An ordinary regeneration
                        // leaves that column as it was.
                        if (string.Compare(p_strReInitSecretCode, "YES") == 0)
                        {
                            lstrLocalqry += "," + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRETVAL + "=0";
                        }
                        lstrLocalqry += " WHERE ";
                        lstrLocalqry += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(p_strUser) + "' AND ";
                        lstrLocalqry += Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + "=N'" + Schema.SQLString(lstrToken) + "'";
                        // The secret is stored encrypted, and the update is limited to the row
                        // that holds this user and session token.
                        this.ExecuteQuerySQL(lstrLocalqry, 0, 0);
                    }
                }
            }
            catch (Exception exc)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, "Exception in CUMAPIUser::TFCGenSecretCode '{0}': {1}", p_strUser, exc.Message);
                throw exc;
            }
        }
        #endregion
    }
}
