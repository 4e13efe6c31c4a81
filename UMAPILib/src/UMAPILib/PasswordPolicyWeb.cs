/*
 * Keeps a workgroup's security settings as text values in a configuration store and checks
 * candidate passwords against them. Each property getter reads one keyed value, substitutes a
 * default when the value is missing or empty, and parses it. Each setter writes the value back and
 * then adds a localized line to the system audit of the user passed to the constructor.
 * ValidatePassword runs the complexity check and then the originality check, which compares the
 * candidate with that user's most recent stored password hashes. The four-eyes methods at the end
 * keep one recorded user per action type in a separate table, using plain SQL text.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Web;
using System.DirectoryServices;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;

namespace UMAPILib
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated for COM, so COM callers reach
    /// this class only through the interfaces it implements; the fixed Guid keeps its COM class
    /// identity the same from build to build.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("015E9EEA-B9A4-4925-B1C7-DECF78B801D7")]
    public class PasswordPolicyWeb : BaseObject, IPasswordPolicy
    {
        /**
         * Keys of XlConfiguration's properties
         */
        private const string cszUmapiPasswordPolicyExtKey = "UMAPI_PP_EXT";
        /// <summary>
        /// The getters and setters read and write stored values under these exact strings. Changing
        /// a string makes the property look up a different key, so a value stored under the old key
        /// is no longer read and the default applies instead.
        /// </summary>
        private const string cszPasswordPolicyMinLength = "PP_PasMinLen";
        private const string cszPasswordPolicyMinCapitalLettersCount = "PP_PasMinCap";
        private const string cszPasswordPolicyMinDigitsCount = "PP_PasMinDig";
        private const string cszPasswordPolicyPasswordHistoryLength = "PP_PasHstLen";
        private const string cszPasswordPolicyPasswordNotEqualUserName = "PP_PasNEUser";
        /// <summary>
        /// The default password string is passed to the store unchanged under this key; its audit
        /// line records only whether it is empty.
        /// </summary>
        private const string cszPasswordPolicyDefaultPassword = "PP_PasDefVal";
        /// <summary>
        /// This key and cszPasswordPolicyPasswordNotEqualUserName are read and written through the
        /// store overloads that also take cszUmapiPasswordPolicyExtKey; all other keys use the
        /// overloads without it.
        /// </summary>
        private const string cszPasswordPolicyDefaultPasswordLockoutPeriod = "PP_PasDefLockTime";
        private const string cszPasswordPolicyLockoutAfterNAttempts = "PP_LockAftN";
        private const string cszPasswordPolicyLockoutPeriod = "PP_LockTime";
        private const string cszPasswordPolicyAccountExpirationTime = "PP_AccExpPer";
        private const string cszPasswordPolicyPasswordExpirationTime = "PP_PasExpPer";

        // keys for authentication policy
        private const string cszOTPLockoutAfterNAttempts = "OTP_LockAftN";
        private const string cszOTPLockoutPeriod = "OTP_LockTime";

        // keys for secure authentication policy
        private const string cszSAPolicyCheckCRLMode = "SA_CRLMode";
        /// <summary>
        /// Revocation mode and flag are stored as enum member names and parsed back by name, so
        /// renamed or misspelled text makes the getter throw.
        /// </summary>
        private const string cszSAPolicyCheckCRLFlag = "SA_CRLFlag";
        private const string cszSAPolicyCheckSignature = "SA_CheckSign";
        private const string cszSAPolicyCheckDates = "SA_CheckDate";
        /// <summary>
        /// The purge period is stored as integer text, and the purge date as text in
        /// invariant-culture format.
        /// </summary>
        private const string cszSAPolicyPurgePeriod = "SA_PurgePer";
        private const string cszSAPolicyPurgeDate = "SA_PurgeDat";

        /// <summary>
        /// Activation switches are stored as "True"/"False" text, and each getter reads a missing
        /// value as false.
        /// </summary>
        private const string cszActivateUsers = "AC_Users";
        private const string cszActivateSites = "AC_Sites";
        private const string cszActivateProfiles = "AC_Profiles";
        private const string cszActivateBankExport = "AC_BankExport";
        private const string cszActivateBankReport = "AC_BankReport";
        private const string cszActivateBankDelete = "AC_BankDelete";
        private const string cszActivateWorkflow = "AC_Workflow";
        private const string cszActivateCtrlproc = "AC_Ctrlproc";

        /// <summary>
        /// Four-eyes switches follow the same storage rules and default as the activation switches.
        /// </summary>
        private const string cszFourEyesUsers = "FE_Users";
        private const string cszFourEyesSites = "FE_Sites";
        private const string cszFourEyesProfiles = "FE_Profiles";
        private const string cszFourEyesParams = "FE_Params";
        private const string cszFourEyesConception = "FE_Conception";
        private const string cszFourEyesCorrespondances = "FE_Correspondances";
        private const string cszFourEyesThdpartlist = "FE_Thdpartlist";
        private const string cszFourEyesBankreport = "FE_Bankreport";
        private const string cszFourEyesBankdelete = "FE_Bankdelete";
        private const string cszFourEyesBankexport = "FE_Bankexport";

        /// <summary>
        /// Store the language for audits
        /// </summary>
        private System.Globalization.CultureInfo m_iAuditLang = System.Globalization.CultureInfo.CurrentCulture;
        /// <summary>
        /// The user whose cultures choose the language of validation messages and audit lines, and
        /// whose SystemAudit receives every setting change.
        /// </summary>
        UMAPIUser m_umapiuser;

        /// <summary>
        /// Replaces the current-culture default of m_iAuditLang with the user's audit culture, so
        /// audit lines use that language while validation messages use GetUserLanguageCulture.
        /// _umapiuser must not be null, since its methods are called immediately.
        /// </summary>
        public PasswordPolicyWeb(UMAPIUser _umapiuser)
        {
            this.m_umapiuser = _umapiuser;
            this.m_iAuditLang = m_umapiuser.GetAuditLanguageCulture();
            CopyWorkgroupInfos(_umapiuser);
        }

        /// <summary>
        /// Created on first access and then shared by all instances; strings are looked up in the
        /// "UMAPILib.Resource" resources of this assembly.
        /// </summary>
        private static System.Resources.ResourceManager resourceManager
        {
            get
            {
                if (_resourceManager == null)
                    _resourceManager = new System.Resources.ResourceManager("UMAPILib.Resource", typeof(PasswordPolicyWeb).Assembly);

                return _resourceManager;
            }
        }

        private static System.Resources.ResourceManager _resourceManager;


        /// <summary>
        /// Validate a password and its modification
        /// </summary>
        /// <param name="newPassword">The new password</param>
        /// <param name="userCode">The user code</param>
        /// <param name="Message">Return the validatiob message(s)</param>
        /// <returns>True if the password is valid according to the policy</returns>
        public bool ValidatePassword(string newPassword, string userCode, ref string Message)
        {
            // Message is cleared, so no text from an earlier call remains. Both checks then append
            // to it, each on a new line, and the result is false exactly when any text was added.
            // For example, a too-short password that also equals the user code yields two lines.
            Message = "";
            //complexity
            ValidatePasswordComplexity(newPassword, ref Message);
            // Runs even when the complexity check failed, so the caller gets every problem at
            // once; the boolean results of both checks are not used here.
            ValidatePasswordOriginality(newPassword, userCode, ref Message);
            if (Message.Length > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Collects one line per failed rule in the fixed order length, digits, capitals. A minimum
        /// of 0, which is also the value when nothing is stored, can never fail. With minimums 8, 2
        /// and 1, "abc1" fails all three: length 4, one digit, no capital.
        /// </summary>
        private bool ValidatePasswordComplexity(string newPassword, ref string Message)
        {
            String tempMsg = "";

            int iMinPasswordLength = this.AccountsMinPasswordLength;
            // newPassword must not be null, since its Length is read without a check.
            if (newPassword.Length < iMinPasswordLength)
            {
                tempMsg += (tempMsg.Length == 0 ? "" : "\n") + String.Format(resourceManager.GetString("PasswordPolicy_Messages_PasswordIsTooShort", m_umapiuser.GetUserLanguageCulture()), iMinPasswordLength);
            }
            int iMinDigits = this.AccountsMinDigitsInPassword;
            int iDigits = 0;
            int temp = 0;
            for (int i = 0; i < newPassword.Length; i++)
            {
                // A one-character string parses as an int only when it is an ASCII digit 0-9, so
                // this loop counts digits; "Pa55word" gives 2.
                bool iSuccess = int.TryParse(newPassword[i].ToString(), out temp);
                if (iSuccess)
                    iDigits++;
            }

            // A minimum of 0 or less is always met, because the count cannot be negative.
            if (iDigits < iMinDigits)
            {
                tempMsg += (tempMsg.Length == 0 ? "" : "\n") + String.Format(resourceManager.GetString("PasswordPolicy_Messages_PasswordHasNotEnoughDigits", m_umapiuser.GetUserLanguageCulture()), iMinDigits);
            }

            int iMinCapitals = this.AccountsMinCapLettersInPassword;
            int iCapitals = 0;
            for (int i = 0; i < newPassword.Length; i++)
            {
                // A character counts as a capital when lowercasing it in the current culture
                // changes it, so accented uppercase letters count, while digits and symbols do
                // not; "PaSs1!" gives 2.
                if (!newPassword[i].ToString().ToLower().Equals(newPassword[i].ToString()))
                    iCapitals++;
            }
            if (iCapitals < iMinCapitals)
            {
                tempMsg += (tempMsg.Length == 0 ? "" : "\n") + String.Format(resourceManager.GetString("PasswordPolicy_Messages_PasswordHasNotEnoughCapitalLetters", m_umapiuser.GetUserLanguageCulture()), iMinCapitals);
            }


            if (tempMsg.Length > 0)
            {
                Message += tempMsg;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies two rules in order. A match with the user code, ignoring case, appends its
        /// message and returns at once without querying the history. Otherwise, when the history
        /// length is positive, the candidate is compared with that many of the newest stored
        /// entries. A history length of 0 or less returns true with no message.
        /// </summary>
        private bool ValidatePasswordOriginality(String newPassword, String userCode, ref String message)
        {
            // userCode must not be null when this rule is on; "ADMIN" and "admin" count as equal.
            if (this.AccountsCheckPasswordsDifferFromUserName && userCode.Equals(newPassword, StringComparison.OrdinalIgnoreCase))
            {
                message += (message.Length > 0 ? "\n" : "") + resourceManager.GetString("PasswordPolicy_Messages_PasswordIsNotDifferentFromUserName", m_umapiuser.GetUserLanguageCulture());
                return false;
            }
            int iHistorySize = this.AccountsCheckPasswordsHistoryLength;
            if (iHistorySize <= 0)
                return true;
            // Oracle has no TOP clause, so the row limit is written in a different way for each
            // kind of connection string.
            bool bIsOracle = IsOracleConnectionString(this.WorkgroupCs);
            String toExec = "SELECT ";
            if (!bIsOracle)
                toExec += "TOP " + iHistorySize.ToString() + " ";
            toExec += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_HASH + ",";
            toExec += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_SALT;
            toExec += " FROM ";
            toExec += Schema.TBL_UMAPI_PASSWORDS_HISTORY.Name;
            toExec += " WHERE ";
            // The user code is matched on the database side without regard to case through
            // upper(), inside an N'' Unicode literal after Schema.SQLString. Sorting newest first
            // by assigned date makes the row limit keep the latest entries.
            toExec += "upper(" + Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_USER_CODE + ") = upper(N'" + Schema.SQLString(userCode) + "')";
            toExec += " ORDER BY ";
            toExec += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ASSIGNED_DATE;
            toExec += " DESC";
            if (bIsOracle)
                toExec = String.Format("SELECT * FROM ({0}) WHERE ROWNUM <= {1}", toExec, iHistorySize);

            // Each row's salt and hash are wrapped in a CPassword and compared with the raw
            // candidate. Any stops at the first match, and an empty result means no reuse.
            bool passwordAlreadyUsed = ExecuteQuerySQL(toExec)
                .Rows
                .Cast<DataRow>()
                .Any(row => new CPassword(row[Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_SALT].ToString(), row[Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_HASH].ToString()).EqualsToRawPassword(newPassword));
            if (passwordAlreadyUsed)
            {
                // The rejection message shows the configured history size, not the number of rows
                // actually found.
                message += (message.Length > 0 ? "\n" : "") + String.Format(resourceManager.GetString("PasswordPolicy_Messages_PasswordIsNotOriginalWithinHistory", m_umapiuser.GetUserLanguageCulture()), iHistorySize);
                return false;
            }
            return true;
        }

        #region IPasswordPolicy Members

        /// <summary>
        /// Integer settings share one pattern. A missing or empty value reads as 0, and Int32.Parse
        /// throws FormatException when the stored text is not an integer.
        /// </summary>
        public int AccountsLockoutAfterAttemtsCount
        {
            get
            {
                String sValue = XlConfiguration_get_Property_Web(cszPasswordPolicyLockoutAfterNAttempts);
                if (sValue == null || sValue.Length == 0)
                    sValue = "0";
                return Int32.Parse(sValue);
            }
            set
            {
                // The value is stored before the audit line is built, so an error while building
                // or writing the audit leaves the new value already saved.
                XlConfiguration_set_Property_Web(cszPasswordPolicyLockoutAfterNAttempts, value.ToString());
                // The audit text key ends in "True" for a positive value and "False" otherwise, so
                // 0 is logged with the ".False" wording.
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettings", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.AccountsLockoutAfterAttemtsCount." + (value > 0).ToString(), m_iAuditLang), value.ToString()));

                    m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public TimeSpan AccountsLockoutPeriod
        {
            get
            {
                // A missing value returns TimeSpan.MinValue, which this class uses as its not-set
                // marker. The stored text is TimeSpan.ToString output, which TimeSpan.Parse reads
                // back.
                String sValue = XlConfiguration_get_Property_Web(cszPasswordPolicyLockoutPeriod);
                if (sValue == null || sValue.Length == 0)
                    return System.TimeSpan.MinValue;
                else
                    return TimeSpan.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszPasswordPolicyLockoutPeriod, value.ToString());
                decimal lockoutPeriod;
                string qualifier;
                // MaxValue is logged as permanent, with the number left blank because
                // lockoutPeriod is 0.
                if (value == TimeSpan.MaxValue)
                {
                    lockoutPeriod = 0;
                    qualifier = resourceManager.GetString("UMAPISetting.Permanently", m_iAuditLang);
                }
                else if (value.TotalDays == (int)value.TotalDays)
                {
                    lockoutPeriod = value.Days;
                    qualifier = resourceManager.GetString("UMAPISetting.Days", m_iAuditLang);
                }
                else if (value.TotalHours == (int)value.TotalHours)
                {
                    lockoutPeriod = (decimal)value.TotalHours;
                    qualifier = resourceManager.GetString("UMAPISetting.Hours", m_iAuditLang);
                }
                else if (value.TotalMinutes == (int)value.TotalMinutes)
                {
                    lockoutPeriod = (decimal)value.TotalMinutes;
                    qualifier = resourceManager.GetString("UMAPISetting.Minutes", m_iAuditLang);
                }
                else
                {
                    // Fractions smaller than a second remain, so 1.5 seconds logs 1.5 seconds.
                    lockoutPeriod = (decimal)value.TotalSeconds;
                    qualifier = resourceManager.GetString("UMAPISetting.Seconds", m_iAuditLang);
                }

                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettings", m_iAuditLang),
                    String.Format(resourceManager.GetString("UMAPISetting.AccountsLockoutPeriod", m_iAuditLang), lockoutPeriod > 0 ? lockoutPeriod.ToString() : "", qualifier));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public TimeSpan AccountsPasswordValidityPeriod
        {
            get
            {
                // A missing value reads as a TimeSpan built from MinValue's tick count, which
                // equals TimeSpan.MinValue.
                String sValue = XlConfiguration_get_Property_Web(cszPasswordPolicyPasswordExpirationTime);
                if (sValue == null || sValue.Length == 0)
                    return new System.TimeSpan(System.TimeSpan.MinValue.Ticks);
                else
                    return TimeSpan.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszPasswordPolicyPasswordExpirationTime, value.ToString());
                decimal period;
                string qualifier;

                // Only whole days reach the audit. A multiple of seven days, zero included, is
                // logged in weeks, so 14 days logs 2 weeks; any other count is logged in days, so
                // 10 days logs 10 days. Hours and smaller parts are stored but not logged.
                if (value.Days % 7 == 0)
                {
                    period = value.Days / 7M;
                    qualifier = resourceManager.GetString("UMAPISetting.Weeks", m_iAuditLang);
                }
                else
                {
                    period = value.Days;
                    qualifier = resourceManager.GetString("UMAPISetting.Days", m_iAuditLang);
                }

                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettings", m_iAuditLang),
                    String.Format(resourceManager.GetString("UMAPISetting.AccountsPasswordValidityPeriod." + (value != System.TimeSpan.MinValue).ToString(), m_iAuditLang), period, qualifier));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public String AccountsDefaultPassword
        {
            get
            {
                String sValue = XlConfiguration_get_Property_Web(cszPasswordPolicyDefaultPassword);
                // Turns null into "", so this getter never returns null.
                if (sValue == null || sValue.Length == 0)
                    sValue = "";
                return sValue;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszPasswordPolicyDefaultPassword, value);
                // The audit line says only whether a default password is set ("True") or empty
                // ("False"), never the value itself.
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettings", m_iAuditLang),
                    resourceManager.GetString("UMAPISetting.AccountsDefaultPassword." + (value != "").ToString(), m_iAuditLang));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public TimeSpan AccountsDefaultPasswordValidityPeriod
        {
            get
            {
                // Same reading and audit rules as AccountsPasswordValidityPeriod, but the value
                // goes through the store overloads that take cszUmapiPasswordPolicyExtKey.
                String sValue = XlConfiguration_get_Property_Web(cszPasswordPolicyDefaultPasswordLockoutPeriod, cszUmapiPasswordPolicyExtKey);
                if (String.IsNullOrEmpty(sValue))
                    return (new System.TimeSpan(System.TimeSpan.MinValue.Ticks));
                else
                    return TimeSpan.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszPasswordPolicyDefaultPasswordLockoutPeriod, value.ToString(), cszUmapiPasswordPolicyExtKey);
                decimal period;
                string qualifier;

                if (value.Days % 7 == 0)
                {
                    // The week count is computed with decimal division, although the branch
                    // guarantees it is whole; 21 days gives 3.
                    period = value.Days / 7M;
                    qualifier = resourceManager.GetString("UMAPISetting.Weeks", m_iAuditLang);
                }
                else
                {
                    period = value.Days;
                    qualifier = resourceManager.GetString("UMAPISetting.Days", m_iAuditLang);
                }

                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettings", m_iAuditLang),
                    String.Format(resourceManager.GetString("UMAPISetting.AccountsDefaultPasswordValidityPeriod." + (value != System.TimeSpan.MinValue).ToString(), m_iAuditLang), period, qualifier));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        /// <summary>
        /// ValidatePasswordComplexity reads this property on every call, so a new value applies
        /// from the next validation; 0 or unset turns the length rule off.
        /// </summary>
        public int AccountsMinPasswordLength
        {
            get
            {
                string sValue = XlConfiguration_get_Property_Web(cszPasswordPolicyMinLength);
                if (sValue == null || sValue.Length == 0)
                    sValue = "0";
                return Int32.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszPasswordPolicyMinLength, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettings", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.AccountsMinPasswordLength." + (value > 0).ToString(), m_iAuditLang), value.ToString()));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        /// <summary>
        /// Read on every validation. A value of 0 or unset means any digit count passes.
        /// </summary>
        public int AccountsMinDigitsInPassword
        {
            get
            {
                String sValue = XlConfiguration_get_Property_Web(cszPasswordPolicyMinDigitsCount);
                if (sValue == null || sValue.Length == 0)
                    sValue = "0";
                return Int32.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszPasswordPolicyMinDigitsCount, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettings", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.AccountsMinDigitsInPassword." + (value > 0).ToString(), m_iAuditLang), value.ToString()));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        /// <summary>
        /// Read on every validation. A value of 0 or unset means any number of capitals passes.
        /// </summary>
        public int AccountsMinCapLettersInPassword
        {
            get
            {
                String sValue = XlConfiguration_get_Property_Web(cszPasswordPolicyMinCapitalLettersCount);
                if (sValue == null || sValue.Length == 0)
                    sValue = "0";
                return Int32.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszPasswordPolicyMinCapitalLettersCount, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettings", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.AccountsMinCapLettersInPassword." + (value > 0).ToString(), m_iAuditLang), value.ToString()));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        /// <summary>
        /// A value of 0 or less skips the history query. A positive value is also the TOP or ROWNUM
        /// limit and the number shown in the rejection message.
        /// </summary>
        public int AccountsCheckPasswordsHistoryLength
        {
            get
            {
                String sValue = XlConfiguration_get_Property_Web(cszPasswordPolicyPasswordHistoryLength);
                if (sValue == null || sValue.Length == 0)
                    sValue = "0";
                return Int32.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszPasswordPolicyPasswordHistoryLength, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettings", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.AccountsCheckPasswordsHistoryLength." + (value > 0).ToString(), m_iAuditLang), value.ToString()));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        /// <summary>
        /// Stored as "True"/"False" through the extension-key overloads. A missing value reads as
        /// false, and Boolean.Parse throws on any other text. The audit key suffix is
        /// value.ToString().
        /// </summary>
        public bool AccountsCheckPasswordsDifferFromUserName
        {
            get
            {
                string sValue = XlConfiguration_get_Property_Web(cszPasswordPolicyPasswordNotEqualUserName, cszUmapiPasswordPolicyExtKey);
                if (String.IsNullOrEmpty(sValue))
                    sValue = "false";
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszPasswordPolicyPasswordNotEqualUserName, value.ToString(), cszUmapiPasswordPolicyExtKey);
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettings", m_iAuditLang),
                            resourceManager.GetString("UMAPISetting.AccountsCheckPasswordsDifferFromUserName." + value.ToString(), m_iAuditLang));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        #endregion
        #region IPasswordPolicy Members

        /// <summary>
        /// These explicit interface members return the values from PasswordPolicy's Accounts
        /// properties, not from this instance's properties of the same names.
        /// </summary>
        int IPasswordPolicy.MinimalPasswordLength
        {
            get { return PasswordPolicy.AccountsMinPasswordLength; }
        }

        int IPasswordPolicy.MinimumDigitsInPassword
        {
            get { return PasswordPolicy.AccountsMinDigitsInPassword; }
        }

        int IPasswordPolicy.MinimumCapitalLettersInPassword
        {
            get { return PasswordPolicy.AccountsMinCapLettersInPassword; }
        }

        #endregion

        // Authentication policy Web properties
        public int OTPAccountsLockoutAfterAttemtsCount
        {
            // Parsed and defaulted like AccountsLockoutAfterAttemtsCount, but kept under its own
            // key, so the one-time-code limit is set apart from the password limit.
            get
            {
                String sValue = XlConfiguration_get_Property_Web(cszOTPLockoutAfterNAttempts);
                if (sValue == null || sValue.Length == 0)
                    sValue = "0";
                return Int32.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszOTPLockoutAfterNAttempts, value.ToString());
                // One-time-code settings are audited through the Audit.UMAPIChangeSettingsDblAuth
                // template rather than Audit.UMAPIChangeSettings.
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsDblAuth", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.OTPAccountsLockoutAfterAttemtsCount." + (value > 0).ToString(), m_iAuditLang), value.ToString()));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public TimeSpan OTPAccountsLockoutPeriod
        {
            get
            {
                // A missing value returns TimeSpan.MinValue, as for AccountsLockoutPeriod.
                String sValue = XlConfiguration_get_Property_Web(cszOTPLockoutPeriod);
                if (sValue == null || sValue.Length == 0)
                    return System.TimeSpan.MinValue;
                else
                    return TimeSpan.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszOTPLockoutPeriod, value.ToString());
                decimal lockoutPeriod;
                string qualifier;
                // The unit rules here repeat those of AccountsLockoutPeriod, including blank
                // numbers for permanent and zero periods, so a change to one needs the same change
                // in the other.
                if (value == TimeSpan.MaxValue)
                {
                    lockoutPeriod = 0;
                    qualifier = resourceManager.GetString("UMAPISetting.Permanently", m_iAuditLang);
                }
                else if (value.TotalDays == (int)value.TotalDays)
                {
                    lockoutPeriod = value.Days;
                    qualifier = resourceManager.GetString("UMAPISetting.Days", m_iAuditLang);
                }
                else if (value.TotalHours == (int)value.TotalHours)
                {
                    lockoutPeriod = (decimal)value.TotalHours;
                    qualifier = resourceManager.GetString("UMAPISetting.Hours", m_iAuditLang);
                }
                else if (value.TotalMinutes == (int)value.TotalMinutes)
                {
                    lockoutPeriod = (decimal)value.TotalMinutes;
                    qualifier = resourceManager.GetString("UMAPISetting.Minutes", m_iAuditLang);
                }
                else
                {
                    lockoutPeriod = (decimal)value.TotalSeconds;
                    qualifier = resourceManager.GetString("UMAPISetting.Seconds", m_iAuditLang);
                }

                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsDblAuth", m_iAuditLang),
                    String.Format(resourceManager.GetString("UMAPISetting.OTPAccountsLockoutPeriod", m_iAuditLang), lockoutPeriod > 0 ? lockoutPeriod.ToString() : "", qualifier));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        // secure authentication policy
        public X509RevocationMode SecureAuthenticationCheckCRLMode
        {
            get
            {
                // A missing value defaults to Online. Enum.Parse here is case-sensitive and throws
                // ArgumentException for text that names no X509RevocationMode member.
                String sValue = XlConfiguration_get_Property_Web(cszSAPolicyCheckCRLMode);
                if (sValue == null || sValue.Length == 0)
                    sValue = X509RevocationMode.Online.ToString();
                return (X509RevocationMode)Enum.Parse(typeof(X509RevocationMode), sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszSAPolicyCheckCRLMode, value.ToString());
                // Secure-authentication settings are audited through the
                // Audit.UMAPIChangeSettingsSecure template.
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSecure", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.SecureAuthenticationCheckCRLMode", m_iAuditLang), value.ToString()));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public X509RevocationFlag SecureAuthenticationCheckCRLFlag
        {
            get
            {
                // A missing value defaults to EntireChain, and unknown text makes Enum.Parse
                // throw.
                String sValue = XlConfiguration_get_Property_Web(cszSAPolicyCheckCRLFlag);
                if (sValue == null || sValue.Length == 0)
                    sValue = X509RevocationFlag.EntireChain.ToString();
                return (X509RevocationFlag)Enum.Parse(typeof(X509RevocationFlag), sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszSAPolicyCheckCRLFlag, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSecure", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.SecureAuthenticationCheckCRLFlag", m_iAuditLang), value.ToString()));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public bool SecureAuthenticationCheckCertificateDates
        {
            get
            {
                // A missing value reads as true, so certificate dates count as checked until false
                // is stored explicitly.
                String sValue = XlConfiguration_get_Property_Web(cszSAPolicyCheckDates);
                if (sValue == null || sValue.Length == 0)
                    sValue = true.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszSAPolicyCheckDates, value.ToString());
                // The audit wording is chosen only by the "True"/"False" suffix; no value is
                // inserted into it.
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSecure", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.SecureAuthenticationCheckCertificateDates." + (value.ToString()), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public bool SecureAuthenticationCheckCertificateSignature
        {
            get
            {
                // A missing value reads as true, the same default as the date check.
                String sValue = XlConfiguration_get_Property_Web(cszSAPolicyCheckSignature);
                if (sValue == null || sValue.Length == 0)
                    sValue = true.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszSAPolicyCheckSignature, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSecure", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.SecureAuthenticationCheckCertificateSignature." + (value.ToString()), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public int SecureAuthenticationPurgePeriod
        {
            get
            {
                // A missing value reads as 0; the setter logs the plain number.
                String sValue = XlConfiguration_get_Property_Web(cszSAPolicyPurgePeriod);
                if (sValue == null || sValue.Length == 0)
                    sValue = 0.ToString();
                return Int32.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszSAPolicyPurgePeriod, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsSecure", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.SecureAuthenticationPurgePeriod", m_iAuditLang), value));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public DateTime SecureAuthenticationPurgeDate
        {
            get
            {
                DateTime result;
                // Missing or unreadable text leaves result at DateTime.MinValue instead of
                // throwing. Parsing with the invariant culture matches the setter's format, so the
                // stored text does not depend on the server's culture.
                DateTime.TryParse(XlConfiguration_get_Property_Web(cszSAPolicyPurgeDate), CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                return result;
            }
            set
            {
                // This is the only setter in the class that adds no audit line.
                XlConfiguration_set_Property_Web(cszSAPolicyPurgeDate, value.ToString(CultureInfo.InvariantCulture));
            }
        }


        public bool ActivateUsers
        {
            get
            {
                // A missing value reads as false. The setter logs through
                // Audit.UMAPIChangeSettingsActivation, with the setting name plus "True" or
                // "False" as the key.
                String sValue = XlConfiguration_get_Property_Web(cszActivateUsers);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszActivateUsers, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsActivation", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.ActivateUsers." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public bool ActivateSites
        {
            get
            {
                // Same default and audit rules as ActivateUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszActivateSites);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszActivateSites, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsActivation", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.ActivateSites." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public bool ActivateProfiles
        {
            get
            {
                // Same default and audit rules as ActivateUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszActivateProfiles);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszActivateProfiles, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsActivation", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.ActivateProfiles." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public bool ActivateBankreport
        {
            get
            {
                // The key constant is cszActivateBankReport, while the audit key spells the
                // setting "ActivateBankreport".
                String sValue = XlConfiguration_get_Property_Web(cszActivateBankReport);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszActivateBankReport, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsActivation", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.ActivateBankreport." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }
        public bool ActivateBankdelete
        {
            get
            {
                // Same default and audit rules as the other activation switches.
                String sValue = XlConfiguration_get_Property_Web(cszActivateBankDelete);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszActivateBankDelete, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsActivation", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.ActivateBankdelete." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }
        public bool ActivateBankexport
        {
            get
            {
                // Same default and audit rules as the other activation switches.
                String sValue = XlConfiguration_get_Property_Web(cszActivateBankExport);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszActivateBankExport, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsActivation", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.ActivateBankexport." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }
        public bool ActivateWorkflow
        {
            get
            {
                // Same default and audit rules as the other activation switches.
                String sValue = XlConfiguration_get_Property_Web(cszActivateWorkflow);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszActivateWorkflow, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsActivation", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.ActivateWorkflow." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }
        public bool ActivateCtrlproc
        {
            get
            {
                // Same default and audit rules as the other activation switches.
                String sValue = XlConfiguration_get_Property_Web(cszActivateCtrlproc);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszActivateCtrlproc, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsActivation", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.ActivateCtrlproc." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public bool FourEyesUsers
        {
            get
            {
                // A missing value reads as false. Four-eyes setters log through
                // Audit.UMAPIChangeSettingsFourEyes, with the setting name plus "True" or "False"
                // as the key.
                String sValue = XlConfiguration_get_Property_Web(cszFourEyesUsers);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszFourEyesUsers, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsFourEyes", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.FourEyesUsers." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public bool FourEyesSites
        {
            get
            {
                // Same default and audit rules as FourEyesUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszFourEyesSites);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszFourEyesSites, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsFourEyes", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.FourEyesSites." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public bool FourEyesProfiles
        {
            get
            {
                // Same default and audit rules as FourEyesUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszFourEyesProfiles);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszFourEyesProfiles, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsFourEyes", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.FourEyesProfiles." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }
        public bool FourEyesParams
        {
            get
            {
                // Same default and audit rules as FourEyesUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszFourEyesParams);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszFourEyesParams, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsFourEyes", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.FourEyesParams." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }
        public bool FourEyesConception
        {
            get
            {
                // Same default and audit rules as FourEyesUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszFourEyesConception);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszFourEyesConception, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsFourEyes", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.FourEyesConception." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }
        public bool FourEyesCorrespondances
        {
            get
            {
                // Same default and audit rules as FourEyesUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszFourEyesCorrespondances);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszFourEyesCorrespondances, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsFourEyes", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.FourEyesCorrespondances." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }
        public bool FourEyesThdpartlist
        {
            get
            {
                // Same default and audit rules as FourEyesUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszFourEyesThdpartlist);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszFourEyesThdpartlist, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsFourEyes", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.FourEyesThdpartlist." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }
        public bool FourEyesBankreport
        {
            get
            {
                // Same default and audit rules as FourEyesUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszFourEyesBankreport);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszFourEyesBankreport, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsFourEyes", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.FourEyesBankreport." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }
        public bool FourEyesBankdelete
        {
            get
            {
                // Same default and audit rules as FourEyesUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszFourEyesBankdelete);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszFourEyesBankdelete, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsFourEyes", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.FourEyesBankdelete." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        public bool FourEyesBankexport
        {
            get
            {
                // Same default and audit rules as FourEyesUsers, under its own key.
                String sValue = XlConfiguration_get_Property_Web(cszFourEyesBankexport);
                if (sValue == null || sValue.Length == 0)
                    sValue = false.ToString();
                return Boolean.Parse(sValue);
            }
            set
            {
                XlConfiguration_set_Property_Web(cszFourEyesBankexport, value.ToString());
                string auditMessage = String.Format(resourceManager.GetString("Audit.UMAPIChangeSettingsFourEyes", m_iAuditLang),
                            String.Format(resourceManager.GetString("UMAPISetting.FourEyesBankexport." + value.ToString(), m_iAuditLang)));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside the N'...' literal it is placed in;
        /// a'b becomes a''b. Null is written as an empty literal.
        /// </summary>
        private static String SqlLiteral(String value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        //Four Eyes
        public int FourEyesInsertLastUser(String sType, String sLoggedUser)
        {
            // Records sLoggedUser as the last user for sType. When a row for the type already
            // exists, its user column is updated; otherwise a row is inserted. The existence test
            // calls FourEyesIsLastUser without a user, which matches any row of that type.
            String sSQLRequest = FourEyesIsLastUser(sType) ?
                String.Format("UPDATE {0} SET {1} = N'{2}' WHERE {3} = N'{4}'", Schema.TBL_UMAPI_PARAM_ACTION.Name, Schema.TBL_UMAPI_PARAM_ACTION.COL_USER, SqlLiteral(sLoggedUser),
                Schema.TBL_UMAPI_PARAM_ACTION.COL_TYPE, SqlLiteral(sType))
                :
                String.Format("INSERT INTO {0} ({1},{2}) VALUES (N'{3}', N'{4}')", Schema.TBL_UMAPI_PARAM_ACTION.Name,
                Schema.TBL_UMAPI_PARAM_ACTION.COL_TYPE, Schema.TBL_UMAPI_PARAM_ACTION.COL_USER, SqlLiteral(sType), SqlLiteral(sLoggedUser));
            // Returns whatever ExecuteNonQuerySQL returns for the chosen statement.
            return ExecuteNonQuerySQL(sSQLRequest);
        }

        /// <summary>
        /// With sLoggedUser null, tells whether any user is recorded for sType; with a user, tells
        /// whether that user is the one recorded. After FourEyesInsertLastUser("X", "u1"), the
        /// calls ("X") and ("X", "u1") return true and ("X", "u2") returns false.
        /// </summary>
        public bool FourEyesIsLastUser(String sType, String sLoggedUser = null)
        {
            String sSQLRequest = sLoggedUser == null ?
                String.Format("SELECT 1 FROM {0} WHERE {1} = N'{2}'", Schema.TBL_UMAPI_PARAM_ACTION.Name, Schema.TBL_UMAPI_PARAM_ACTION.COL_TYPE, SqlLiteral(sType))
                :
                String.Format("SELECT 1 FROM {0} WHERE {1} = N'{2}' AND {3} = N'{4}'", Schema.TBL_UMAPI_PARAM_ACTION.Name,
                    Schema.TBL_UMAPI_PARAM_ACTION.COL_TYPE, SqlLiteral(sType),
                    Schema.TBL_UMAPI_PARAM_ACTION.COL_USER, SqlLiteral(sLoggedUser));
            // One or more matching rows give true; only the row count matters, not the selected
            // constant.
            return ExecuteQuerySQL(sSQLRequest).Rows.Count != 0;
        }

        /// <summary>
        /// Returns the user column of the first row for sType, or "" when none is recorded, so
        /// callers cannot tell a missing row from an empty stored user.
        /// </summary>
        public String FourEyesGetLastUser(String sType)
        {
            String sSQLRequest = String.Format("SELECT {0} FROM {1} WHERE {2} = N'{3}'", Schema.TBL_UMAPI_PARAM_ACTION.COL_USER, Schema.TBL_UMAPI_PARAM_ACTION.Name,
                Schema.TBL_UMAPI_PARAM_ACTION.COL_TYPE, SqlLiteral(sType));
            DataTable successData = ExecuteQuerySQL(sSQLRequest);
            // Rows[0][0] is the single selected column; ToString turns a database null into an
            // empty string as well.
            return successData.Rows.Count != 0 ? successData.Rows[0][0].ToString() : "";
        }
    }
}
