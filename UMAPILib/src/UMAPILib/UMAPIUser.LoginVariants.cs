/*
 * Provides the user's alternative login entry points and password maintenance. The OTP check reads
 * a token from an encrypted web session and verifies the code against the user's decrypted secret.
 * It keeps per-user failure counts in the shared static dictionary and locks the account once a
 * policy threshold is reached. Certificate login takes two calls in order: PreLoginX509 issues a
 * challenge and records an SA session row; LoginX509 must then, within one minute, present the
 * same certificate and a signature over that challenge. The remaining members delegate to TheLogin
 * or LoginWeb, change the logged user's password, or reset and reload rights.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TwoFactorAuthNet;

namespace UMAPILib
{
  public partial class UMAPIUser : UMAPIUserDesc, IUMAPIUser
  {
    #region IUMAPIUserDesc Members
    /// <summary>
    /// Reports the OTP result through p_strValid as "1" or "0" rather than by exception. An
    /// exception is raised only for a locked account or an internal failure. Either case is audited
    /// as a failed logon before being rethrown.
    /// </summary>
    public void TFCVerifyCode(string p_strUser, string p_strWebSession, string p_strCode, ref string p_strValid, string p_strProduct, string p_strComponent)
    {
      try
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlError, "TFCVerifyCode for user '{0}'", p_strUser);

        // The lock check runs before any decryption or query. Its exception passes through the
        // catch below, so it is audited as a failed logon as well.
        if (IsAccountLocked) { throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_IS_LOCKED, GetAuditLanguageCulture()); }

        // The web session is decrypted and parsed as a JSON object, and only its "token" entry is
        // kept, matched case-sensitively. Text that is not a JSON object makes the cast throw. A
        // missing token leaves strToken empty, and the empty value is still used in the lookup.
        String infos = Decrypt(p_strWebSession);
        string strToken = "";
        string strSrcOtpSecret = "";
        System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
        dynamic dataList = (Dictionary<string, dynamic>)serializer.Deserialize(infos, typeof(object));
        foreach (KeyValuePair<string, dynamic> kvp in dataList)
          if (string.Compare(kvp.Key, "token") == 0) strToken = kvp.Value.ToString(); // Only get the token value here.
        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TFCVerifyCode data for user '{0}'", p_strUser);

        // Get the secret key.
        string strQuery = "SELECT ";
        strQuery += Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRET;
        strQuery += " FROM ";
        strQuery += Schema.TBL_UMAPI_USERS.Name;
        strQuery += " WHERE ";
        strQuery += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(p_strUser) + "' AND ";
        strQuery += Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + "=N'" + Schema.SQLString(strToken) + "'";

        // Both the user code and the session token must match, so a code is checked only against
        // the secret bound to that session.
        DataTable dt = ExecuteQuerySQL(strQuery);

        if (dt.Rows.Count != 0)
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TFCVerifyCode decrypt data for user '{0}'", p_strUser);
          // The first selected column holds the secret in encrypted form. Without a matching row,
          // strSrcOtpSecret stays empty.
          strSrcOtpSecret = Decrypt(dt.Rows[0][dt.Columns[0]].ToString());
        }
        // Verify the OTP code.
        TwoFactorAuth confTwoFactorAuth = new TwoFactorAuth("ExampleIssuer");
        // An empty secret goes straight to the failure branch without calling VerifyCode, so a
        // wrong token counts as a failed attempt, just like a wrong code.
        if (strSrcOtpSecret.Length != 0 && confTwoFactorAuth.VerifyCode(strSrcOtpSecret, p_strCode))
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TFCVerifyCode code ok for user '{0}'", p_strUser);
          p_strValid = "1";
          // On success, the row for this user and token gets COL_AUTHDBLSTEP set to 2 and
          // COL_AUTHDBLSECRETVAL set to 1.
          strQuery = "UPDATE ";
          strQuery += Schema.TBL_UMAPI_USERS.Name;
          strQuery += " SET " + Schema.TBL_UMAPI_USERS.COL_AUTHDBLSTEP + "=2, ";
          strQuery += Schema.TBL_UMAPI_USERS.COL_AUTHDBLSECRETVAL + "=1";
          strQuery += " WHERE ";
          strQuery += Schema.TBL_UMAPI_USERS.COL_USER_CODE + "=N'" + Schema.SQLString(p_strUser) + "' AND ";
          strQuery += Schema.TBL_UMAPI_USERS.COL_SRVCTOKEN + "=N'" + Schema.SQLString(strToken) + "'";

          ExecuteQuerySQL(strQuery);
          m_audit.SuccessLogon(p_strProduct, p_strComponent);
          // Overwrite the OTP attempts count to reset it.
          lock (m_locker)
          {
            // A success resets the user's failure count to 0. This happens under m_locker because
            // the dictionary is static, shared by all instances and not thread-safe by itself. The
            // count exists only in process memory.
            if (!m_UsersOTPAttempts.ContainsKey(p_strUser))
            {
              m_UsersOTPAttempts.Add(p_strUser, 0);
            }
            m_UsersOTPAttempts[p_strUser] = 0;
          }
        }
        else
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "TFCVerifyCode code not ok for user '{0}'", p_strUser);
          m_audit.FailureLogon(p_strProduct, p_strComponent, UMAPIException.resourceManager.GetString("MSG_BAD_TWOFACTORCODE"));
          p_strValid = "0";
          // Update the current user attempt count only if it is not set to zero (attempts deactivated).
          PasswordPolicyWeb oPP = new PasswordPolicyWeb(this); // First insert into i_web_profiles (if not exist) then get policy.
          // The threshold comes from the global policy when Workgroup is blank and from the web
          // policy otherwise; oPP is built in both cases. A threshold of 0 or less disables
          // counting.
          int nLockoutAfterAttemtsCount = (String.IsNullOrWhiteSpace(Workgroup)) ? PasswordPolicy.OTPAccountsLockoutAfterAttemtsCount : oPP.OTPAccountsLockoutAfterAttemtsCount;
          if (0 < nLockoutAfterAttemtsCount)
          {
            lock (m_locker)
            {
              if (!m_UsersOTPAttempts.ContainsKey(p_strUser))
              {
                m_UsersOTPAttempts.Add(p_strUser, 0);
              }
              // Increment the attempt count now.
              m_UsersOTPAttempts[p_strUser]++;
              // If number of attempts is reached.
              if (m_UsersOTPAttempts[p_strUser] >= nLockoutAfterAttemtsCount)
              {
                // Example with a threshold of 3: the first two failures leave counts of 1 and 2.
                // The third reaches 3, locks the account and resets the count to 0, so counting
                // starts over.
                LockAccountFromOTP();
                // Reset the attempt count.
                m_UsersOTPAttempts[p_strUser] = 0;
              }
            }
          }
        }
      }
      catch (System.Exception ex)
      {
        // Every exception, including the locked-account one, is traced and audited as a failed
        // logon with its message before being rethrown.
        Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in CUMAPIUser::TFCVerifyCode '{0}': {1}", p_strUser, ex.Message);
        m_audit.FailureLogon(p_strProduct, p_strComponent, ex.Message);
        throw ex;
      }
    }

    /// <summary>
    /// Forwards all arguments unchanged to LoginWeb.
    /// </summary>
    public void Login2(string _user, string _password, bool _passwordIsRaw, string _product, string _component)
        => LoginWeb(_user, _password, _passwordIsRaw, _product, _component);

    /// <summary>
    /// Calls TheLogin as a local client with the password treated as raw and with empty product and
    /// component values.
    /// </summary>
    public void LoginEx(string _user, string _password, string _connectionstring)
      => TheLogin(_user, _password, true, _connectionstring, "", "", UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientLocal);

    /// <summary>
    /// Same as LoginEx, except the caller chooses whether the password is raw and names the product
    /// and component.
    /// </summary>
    public void LoginEx2(string _user, string _password, bool _passwordIsRaw, string _connectionstring, string _product, string _component)
        => TheLogin(_user, _password, _passwordIsRaw, _connectionstring, _product, _component, UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientLocal);

    /// <summary>
    /// Same as LoginEx2, except the fixed "CS" value is passed in place of a caller-supplied
    /// connection string.
    /// </summary>
    public void LoginEx3(string _user, string _password, bool _passwordIsRaw, string _product, string _component)
        => TheLogin(_user, _password, _passwordIsRaw, "CS", _product, _component, UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientLocal);

    /// <summary>
    /// First step of certificate login. It produces a fresh challenge, checks that the supplied
    /// certificate is one stored on the user's directory entry, and validates its dates and chain
    /// according to policy, throwing on any failure. The outer finally writes an SA session row
    /// whether the checks pass or throw. Only a fully successful run stores the Started state that
    /// LoginX509 looks for.
    /// </summary>
    public void PreLoginX509(string user, string certificateBase64, out string challenge)
    {
      System.Security.Cryptography.X509Certificates.X509Certificate userCert = null;
      challenge = null;
      // sessState starts as Failed, so an exception not mapped to a specific state below, such as
      // one from NTName or the directory lookup, is recorded as Failed.
      UmapiEnums.UmapiSASessionStateEnum sessState = UmapiEnums.UmapiSASessionStateEnum.Failed;
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509 for {0} called", user);
      try
      {
        user = NTName(user);
        System.Security.Cryptography.RNGCryptoServiceProvider rand = new System.Security.Cryptography.RNGCryptoServiceProvider();
        // Fills 128 bytes from the cryptographic generator; their Base64 form is 172 characters.
        // For LoginX509, the caller must sign the raw bytes, not the Base64 text.
        byte[] bChallenge = new byte[128];
        rand.GetBytes(bChallenge);
        challenge = Convert.ToBase64String(bChallenge);
        // Any Base64 or parsing error is swallowed and shows up as a null certificate, which is
        // reported as a wrong format.
        try { userCert = new System.Security.Cryptography.X509Certificates.X509Certificate(Convert.FromBase64String(certificateBase64)); } catch { }
        if (null == userCert)
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlError, "PreLoginX509: invalid certificate");
          sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidCertificate;
          throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_WRONG_FORMAT, GetAuditLanguageCulture());
        }
        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509 searching for user {0} in AD", user);
        string strUserDN = CNTSecurity.GetADUserDN(user);
        // A null or empty distinguished name means the user was not found in the directory.
        if (null == strUserDN || strUserDN.Length == 0)
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlError, "PreLoginX509: user {0} not found", user);
          sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidUser;
          throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_UNDEFINED, GetAuditLanguageCulture());
        }
        else
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509 user {0} found", user);
        }

        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509 looking for certificate in AD");
        string strPath = string.Format("ldap:///{0}?userCertificate", strUserDN);
        // Opens the entry's userCertificate attribute as a read-only certificate store through the
        // LDAP store provider. A zero handle means the store could not be opened.
        IntPtr hStore = CNTSecurity.Win32.CertOpenStore("Ldap", 0, IntPtr.Zero, CNTSecurity.Win32.CERT_STORE_READONLY_FLAG, strPath);

        if (hStore == IntPtr.Zero)
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlError, "PreLoginX509: cannot open certificate storage for {0}", strUserDN);
          sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidCertificate;
          throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_NOT_FOUND, GetAuditLanguageCulture());
        }
        else
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509 certificate found in AD");
        }
        // The store wraps the native handle. The inner finally closes both the managed store and
        // the handle, whatever the outcome.
        System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(hStore);
        try
        {
          System.Security.Cryptography.X509Certificates.X509CertificateCollection coll = store.Certificates;
          if (0 == coll.Count)
          {
            Tracer.Trace(Tracer.LogMsgLevel.elmlError, "PreLoginX509: storage for {0} is empty", strUserDN);
            sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidCertificate;
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_NOT_FOUND, GetAuditLanguageCulture());
          }
          // The presented certificate must be one of those published for the user. IndexOf locates
          // it by certificate equality, and a negative index means it is absent.
          int nCertIndex = coll.IndexOf(userCert);
          System.Security.Cryptography.X509Certificates.X509Certificate cert = (nCertIndex >= 0) ? coll[nCertIndex] : null;
          if (null == cert)
          {
            Tracer.Trace(Tracer.LogMsgLevel.elmlError, "PreLoginX509: certificate for {0} not found in storage", strUserDN);
            sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidCertificate;
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_NOT_FOUND, GetAuditLanguageCulture());
          }
          else
          {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509: certificate for {0} found", strUserDN);
          }
          if (!cert.Equals(userCert))
          {
            Tracer.Trace(Tracer.LogMsgLevel.elmlError, "PreLoginX509: certificate for {0} does not match one in storage", strUserDN);
            sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidCertificate;
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_COMPARATION_FAILED, GetAuditLanguageCulture());
          }

          PasswordPolicyWeb oPP = new PasswordPolicyWeb(this); // First insert into i_web_profiles (if not exist) then get policy.
          // When the policy checks dates, a certificate whose expiration is earlier than the local
          // clock is rejected. The expiration string is parsed with DateTime.Parse.
          if ((String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.SecureAuthenticationCheckCertificateDates : oPP.SecureAuthenticationCheckCertificateDates) && DateTime.Parse(cert.GetExpirationDateString()) < DateTime.Now)
          {
            Tracer.Trace(Tracer.LogMsgLevel.elmlError, "PreLoginX509: certificate for {0} expired", strUserDN);
            sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidCertificate;
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_EXPIRED, GetAuditLanguageCulture());
          }

          System.Security.Cryptography.X509Certificates.X509Certificate2 cert2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(cert);
          bool boValid = true;
          try
          {
            System.Security.Cryptography.X509Certificates.X509Chain chain = new System.Security.Cryptography.X509Certificates.X509Chain();
            // Chain building may fetch revocation data over the network, capped at 30 seconds.
            // Revocation mode and flag follow the same global-or-web policy choice as the date
            // check.
            chain.ChainPolicy.UrlRetrievalTimeout = new TimeSpan(0, 0, 30);
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509: ChainPolicy.RevocationMode = {0}", String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.SecureAuthenticationCheckCRLMode.ToString() : oPP.SecureAuthenticationCheckCRLMode.ToString());
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509: ChainPolicy.RevocationFlag = {0}", String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.SecureAuthenticationCheckCRLFlag.ToString() : oPP.SecureAuthenticationCheckCRLFlag.ToString());

            chain.ChainPolicy.RevocationMode = String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.SecureAuthenticationCheckCRLMode : oPP.SecureAuthenticationCheckCRLMode;
            chain.ChainPolicy.RevocationFlag = String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.SecureAuthenticationCheckCRLFlag : oPP.SecureAuthenticationCheckCRLFlag;

            // With date checks off, time-invalid certificates and trust lists in the chain are
            // ignored during chain building as well.
            if (!(String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.SecureAuthenticationCheckCertificateDates : oPP.SecureAuthenticationCheckCertificateDates))
            {
              chain.ChainPolicy.VerificationFlags |= System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreCtlNotTimeValid
                  | System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreNotTimeValid;
            }
            // The Boolean result of Build is not used; the decision comes from the per-element
            // statuses below.
            chain.Build(cert2);

            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509: validating chain..");
            foreach (System.Security.Cryptography.X509Certificates.X509ChainElement element in chain.ChainElements)
            {
              Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509: Validating certificate for {0}", element.Certificate.Issuer);
              element.Certificate.Verify();
              // Element statuses are examined only when the chain as a whole reports a status.
              // NoError passes; NotSignatureValid fails only when the policy checks signatures;
              // any other status fails. Every element is traced before the single decision after
              // the loop.
              if (chain.ChainStatus.Length > 0)
              {
                for (int i = 0; i < element.ChainElementStatus.Length; ++i)
                {
                  switch (element.ChainElementStatus[i].Status)
                  {
                    case System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NoError:
                      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509: chain validation for issuer '{0}' successful", element.Certificate.Issuer);
                      break;
                    case System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NotSignatureValid:
                      if (!(String.IsNullOrWhiteSpace(Workgroup) ? PasswordPolicy.SecureAuthenticationCheckCertificateSignature : oPP.SecureAuthenticationCheckCertificateSignature))
                      {
                        Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "PreLoginX509: chain validation error '{0}' ignored for issuer '{1}': {2} due to SA settings.",
                            element.ChainElementStatus[i].Status, element.Certificate.Issuer, element.ChainElementStatus[i].StatusInformation);
                      }
                      else
                      {
                        boValid = false;
                        Tracer.Trace(Tracer.LogMsgLevel.elmlError, "PreLoginX509: chain validation error '{0}' for issuer '{1}': {2}.",
                            element.ChainElementStatus[i].Status, element.Certificate.Issuer, element.ChainElementStatus[i].StatusInformation);
                      }
                      break;
                    default:
                      boValid = false;
                      Tracer.Trace(Tracer.LogMsgLevel.elmlError, "PreLoginX509: chain validation error {0} for issuer '{1}': {2}",
                          element.ChainElementStatus[i].Status, element.Certificate.Issuer, element.ChainElementStatus[i].StatusInformation);
                      break;
                  }
                }
              }
              else
              {
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509: validation for issuer '{0}' successful", element.Certificate.Issuer);
              }
            }
          }
          catch (System.Exception e)
          {
            // Any exception while building or examining the chain counts as an invalid
            // certificate.
            Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "PreLoginX509: exception {0} while validating chain for {1}: {2}", e.GetType().ToString(), strUserDN, e.Message);
            boValid = false;
          }
          if (!boValid)
          {
            Tracer.Trace(Tracer.LogMsgLevel.elmlError, "PreLoginX509: certificate validation failed");
            sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidCertificate;
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_NOT_VALID, GetAuditLanguageCulture());
          }
          Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509: certificate OK");
          // Started is the state LoginX509 requires, and it is set only here, after every check
          // has passed.
          sessState = UmapiEnums.UmapiSASessionStateEnum.Started; // All's OK, user has a data entry.
          Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509: SA session started");
          return;
        }
        finally
        {
          store.Close();
          CNTSecurity.Win32.CertCloseStore(hStore, 0);
        }
      }
      finally
      {
        // Runs on success and failure alike, inserting a row with the user, the challenge, the
        // numeric state and the CPassword.GetHashLHA1 value of the certificate text. LoginX509
        // later compares against that value. Rows from failed calls keep their failure states,
        // which LoginX509 does not match.
        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "PreLoginX509: {0} SA session state - {1}", user, sessState.ToString());
        string strQuery = "INSERT INTO ";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.Name;
        strQuery += " (" + Schema.TBL_UMAPI_SA_SESSIONS.COL_USER_CODE + ",";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_CHALLENGE + ",";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_STATE + ",";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_PARAM1 + ") ";
        strQuery += " VALUES ";
        strQuery += "(N'" + Schema.SQLString(user) + "',";
        strQuery += "N'" + Schema.SQLString(challenge) + "',";
        strQuery += ((int)sessState).ToString() + ",";
        strQuery += "N'" + Schema.SQLString(CPassword.GetHashLHA1(certificateBase64)) + "')";
        ExecuteNonQuerySQL(strQuery);
      }
    }

    /// <summary>
    /// Second step of certificate login. It accepts only a single Started row for this user and
    /// challenge, at most one minute old by the database clock, and requires the same certificate
    /// and a valid RSA/SHA-1 signature over the stored challenge. It then runs TheLogin as a web
    /// X509 client. The finally writes the reached state to the row and audits the outcome.
    /// </summary>
    public void LoginX509(string user, string certificateBase64, string challengeRawBase64, string challengeSignedBase64, string product, string component)
    {
      Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "LoginX509 for {0} called", user);
      // An exception not mapped to a state below leaves sessState at Started. The final update
      // then writes Started again, so the row stays eligible until it times out.
      UmapiEnums.UmapiSASessionStateEnum sessState = UmapiEnums.UmapiSASessionStateEnum.Started;
      string exception = "";
      try
      {
        user = NTName(user);
        string strQuery = "SELECT ";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_CHALLENGE + ",";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_TIMESTAMP + ",";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_PARAM1 + ",";
        // DT is the database's current date, read in the same query, so "now" comes from the
        // database clock rather than this machine's.
        strQuery += Schema.FCT_DATE(this) + " DT ";
        strQuery += " FROM ";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.Name;
        strQuery += " WHERE ";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_USER_CODE + "=N'" + Schema.SQLString(user) + "'";
        strQuery += " AND ";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_CHALLENGE + "=N'" + Schema.SQLString(challengeRawBase64) + "'";
        strQuery += " AND ";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_STATE + "=" + ((int)UmapiEnums.UmapiSASessionStateEnum.Started).ToString();

        DataTable dt = ExecuteQuerySQL(strQuery);

        string strHashedCert = null;
        byte[] bcChallenge = null;
        if (dt.Rows.Count == 1)
        {
          DateTime dtChkAuthTs = DateTime.Parse(dt.Rows[0][dt.Columns[Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_TIMESTAMP]].ToString());
          // Example: a stored timestamp of 10:00:00 with DT at 10:00:50 passes. DT at 10:01:30 is
          // 90 seconds later and marks the session TimedOut.
          if ((DateTime.Parse(dt.Rows[0]["DT"].ToString()) - dtChkAuthTs) > TimeSpan.FromMinutes(1))
          {
            Tracer.Trace(Tracer.LogMsgLevel.elmlError, "LoginX509: {0} SA session timed out", user);
            sessState = UmapiEnums.UmapiSASessionStateEnum.TimedOut;
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_INVALID_SA_SESSION, GetAuditLanguageCulture());
          }
          else
          {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "LoginX509: SA session OK");
            strHashedCert = dt.Rows[0][dt.Columns[Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_PARAM1]].ToString();
            bcChallenge = Convert.FromBase64String(dt.Rows[0][dt.Columns[Schema.TBL_UMAPI_SA_SESSIONS.COL_CHALLENGE]].ToString());
          }
        }
        else if (dt.Rows.Count > 1)
        {
          // More than one Started row for the same user and challenge is treated as an invalid
          // session.
          Tracer.Trace(Tracer.LogMsgLevel.elmlError, "LoginX509: found more than SA session for {0}", user);
          sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidSession;
          throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_INVALID_SA_SESSION, GetAuditLanguageCulture());
        }
        else
        {
          // No row means PreLoginX509 did not succeed for this challenge, or the row has already
          // left the Started state.
          Tracer.Trace(Tracer.LogMsgLevel.elmlError, "LoginX509: found no SA sessions for {0}", user);
          sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidSession;
          throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_CHECK_MISSED, GetAuditLanguageCulture());
        }
        // The certificate presented now must match the value stored by PreLoginX509. This ties the
        // signature check to the certificate that was validated against the directory.
        if (!CPassword.ComparePasswordToHash(certificateBase64, strHashedCert))
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlError, "LoginX509: stored certificate mismatch for {0}", user);
          sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidCertificate;
          throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_COMPARATION_FAILED, GetAuditLanguageCulture());
        }
        System.Security.Cryptography.X509Certificates.X509Certificate userCert = null;
        // As in PreLoginX509, a parsing failure is swallowed and reported as a wrong format.
        try { userCert = new System.Security.Cryptography.X509Certificates.X509Certificate(Convert.FromBase64String(certificateBase64)); } catch { }
        if (null == userCert)
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlError, "LoginX509: passed certificate in wrong format");
          sessState = UmapiEnums.UmapiSASessionStateEnum.InvalidCertificate;
          throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_WRONG_FORMAT, GetAuditLanguageCulture());
        }
        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "LoginX509: certificate OK");
        byte[] bcChallengeSigned = Convert.FromBase64String(challengeSignedBase64);
        {
          System.Security.Cryptography.X509Certificates.X509Certificate2 cert2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(userCert);
          // The challenge bytes come from the stored row, which equals challengeRawBase64 because
          // the query matched on it. The cast requires an RSA key; any other key type throws,
          // reaching the catch with sessState still Started.
          if (((System.Security.Cryptography.RSACryptoServiceProvider)cert2.PublicKey.Key).VerifyData(bcChallenge, System.Security.Cryptography.SHA1.Create(), bcChallengeSigned))
          {
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "LoginX509: challenge signature check OK");
            // Authenticated is set before TheLogin runs. If TheLogin then throws, the row is still
            // recorded as Authenticated and audited as a successful SA authentication while the
            // exception propagates.
            sessState = UmapiEnums.UmapiSASessionStateEnum.Authenticated;
            TheLogin(user, "", true, "CS", product, component, UmapiEnums.UmapiUserClientTypeEnum.umapiUserClientWebX509);
          }
          else
          {
            Tracer.Trace(Tracer.LogMsgLevel.elmlError, "LoginX509: challenge signature check failed");
            sessState = UmapiEnums.UmapiSASessionStateEnum.ChallengeFailed;
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_X509_CHALLENGE_FAILED, GetAuditLanguageCulture());
          }
        }
      }
      catch (Exception e)
      {
        // Keeps the message for the failure audit and rethrows with the original stack trace.
        exception = e.Message;
        throw;
      }
      finally
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "LoginX509: {0} SA session state - {1}", user, sessState.ToString());
        string strQuery = "UPDATE ";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.Name;
        strQuery += " SET ";
        // The update matches only a row that is still Started. Once a different state is written,
        // the same challenge can no longer be found by the lookup above.
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_STATE + " = " + ((int)sessState).ToString();
        strQuery += " WHERE ";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_USER_CODE + "=N'" + Schema.SQLString(user) + "'";
        strQuery += " AND ";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_CHALLENGE + "=N'" + Schema.SQLString(challengeRawBase64) + "'";
        strQuery += " AND ";
        strQuery += Schema.TBL_UMAPI_SA_SESSIONS.COL_AUTH_STATE + "=" + ((int)UmapiEnums.UmapiSASessionStateEnum.Started).ToString();
        ExecuteNonQuerySQL(strQuery);

        if (sessState == UmapiEnums.UmapiSASessionStateEnum.Authenticated)
        {
          m_audit.SuccessSAuth(product, component);
        }
        else
        {
          // The failure audit text holds the state name and, when there is one, the exception
          // message.
          m_audit.FailureSAuth(product, component, "Session result: " + sessState.ToString() + (exception.Length > 0 ? String.Format("; Exception: '{0}'", exception) : ""));
        }
      }
    }

    /// <summary>
    /// Database users must supply an old password matching the latest history entry. Raw new
    /// passwords are validated by policy and set through Password; hashed ones go straight to
    /// DBPassword. Windows users can change only raw passwords. Any other authentication type does
    /// nothing.
    /// </summary>
    public void ChangeLoggedUsersPasswordEx(string p_oldPassword, string p_newPassword, bool passwordsAreRaw)
    {
      try
      {
        if (!m_bLogged)
        {
          throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NOT_LOGGED, GetAuditLanguageCulture());
        }
        // An empty new password is refused. A null one throws a NullReferenceException, which the
        // catch handles like any other error.
        if (p_newPassword.Length == 0)
        {
          throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_ACCESS_DENIED, GetAuditLanguageCulture());
        }

        if (UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeDB == m_AuthenticationType)
        {
          CPassword new_password = new CPassword(p_newPassword, passwordsAreRaw);
          CPassword old_password = new CPassword(p_oldPassword, passwordsAreRaw);
          // Compares against the latest history entry from the DBPassword getter, which is an
          // empty CPassword when the user has no history.
          if (DBPassword.EqualsTo(old_password))
          {
            if (passwordsAreRaw)
            {
              string strInvalidMsg = "";
              //Password may be used for PasswordWeb
              bool bValidatePassword = false;
              // Only an exactly empty Workgroup selects the global policy. A null or whitespace
              // value goes to the web policy, unlike the blank checks in the OTP and certificate
              // code.
              if (Workgroup == "")
              {
                bValidatePassword = PasswordPolicy.ValidatePassword(p_newPassword, m_Code, ref strInvalidMsg);
              }
              else
              {
                //PasswordWeb
                PasswordPolicyWeb yPPWeb = new PasswordPolicyWeb(this);
                bValidatePassword = yPPWeb.ValidatePassword(p_newPassword, m_Code, ref strInvalidMsg);
              }
              if (!bValidatePassword)
              {
                // A global-policy failure gives the generic access-denied error. A web-policy
                // failure throws a plain exception carrying the policy's own message.
                if (Workgroup == "")
                {
                  throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_ACCESS_DENIED, GetAuditLanguageCulture());
                }
                else
                {
                  throw new System.Exception(strInvalidMsg);
                }
              }
              {
                Password = p_newPassword;
              }
            }
            else
            {
              // A non-raw new password skips policy validation and is appended to the history as
              // given.
              DBPassword = new_password;
            }
          }
          else
          {
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, GetAuditLanguageCulture());
          }
        }
        else if (UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT == m_AuthenticationType)
        {
          if (passwordsAreRaw)
          {
            // A cached Windows password, when present, is used as the old password and
            // p_oldPassword is ignored. If neither is available, the change is refused.
            if ((this.m_PasswordNT.Password.Length == 0) && (p_oldPassword.Length == 0))
            {
              throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, GetAuditLanguageCulture());
            }
            else
            {
              bool bNT = false;
              if (Workgroup == "")
              {
                CNTSecurity oNTSec = new CNTSecurity();
                bNT = oNTSec.ChangeNTPassword(m_Code, this.m_PasswordNT.Password.Length == 0 ? p_oldPassword : this.m_PasswordNT.Password, p_newPassword, m_AuthenticationType);
              }
              else
              {
                CNTSecurityWeb oNTSecWeb = new CNTSecurityWeb(this);
                bNT = oNTSecWeb.ChangeNTPassword(m_Code, this.m_PasswordNT.Password.Length == 0 ? p_oldPassword : this.m_PasswordNT.Password, p_newPassword, m_AuthenticationType);
              }

              // Only a successful change updates the cached password, so the next change uses the
              // new value as the old one.
              if (bNT)
              {
                this.m_PasswordNT = new CPassword(p_newPassword, true);
              }
              else
              {
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, GetAuditLanguageCulture());
              }
            }
          }
          else
          {
            // A hashed password cannot be used to change a Windows password.
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, GetAuditLanguageCulture());
          }
        }
      }
      catch (System.Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in CUMAPIUser.ChangeLoggedUsersPasswordEx: {0}", ex.Message);
        throw ex;
      }
    }

    /// <summary>
    /// Treats both passwords as raw.
    /// </summary>
    public void ChangeLoggedUsersPassword(string p_oldPassword, string p_newPassword)
    {
      ChangeLoggedUsersPasswordEx(p_oldPassword, p_newPassword, true);
    }

    /// <summary>
    /// Empties the rights map and marks it uninitialized without loading anything.
    /// </summary>
    public void RazRightsMap()
    {
      m_Rights.Clear();
      m_boRightsMapInitialized = false;
    }

    public void LoadPermissions(string User)
    {
      // Nothing is reset or loaded while m_isFirstLoggedToEmptyDB is set.
      if (m_isFirstLoggedToEmptyDB) return;
      try
      {
        // Changing m_Code points this object at another user for every later query keyed by
        // m_Code, not only for this load.
        if (m_Code != User) m_Code = User;
        m_Rights.Clear();
        m_boRightsMapInitialized = false;
        LoadPermissions();
      }
      catch (System.Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in CUMAPIUser.LoadPermissions: {0}", ex.Message);
        throw ex;
      }
    }

    /// <summary>
    /// Performs the same reset and reload as LoadPermissions, keeping the current user code and
    /// passing a status filter. The trace comes before the empty-database check, so it is written
    /// even when nothing is reloaded.
    /// </summary>
    public void ReloadPermissionsFromItem(UmapiEnums.UmapiPermissionStatusEnum status)
    {
      try
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "CUMAPIUser::ReloadPermissions");
        if (m_isFirstLoggedToEmptyDB) return;
        m_Rights.Clear();
        m_boRightsMapInitialized = false;
        LoadPermissions(status);
      }
      catch (System.Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlError, ex, "Exception in CUMAPIUser.ReloadPermissions: {0}", ex.Message);
        throw ex;
      }
    }
    #endregion
  }
}
