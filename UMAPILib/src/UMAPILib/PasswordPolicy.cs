using remoteclient;
using System;
using System.Data;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;


namespace UMAPILib
{
	/// <summary>
	/// Business rules for password validation
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid(ClassId)]
	public class PasswordPolicy : BaseObject, IPasswordPolicy
    {
		/// <summary>
		/// Class guid
		/// </summary>
		private const string ClassId = "82F737A7-DBD9-3BE6-A1BA-E4D0F1C89B73";

		#region Fields

		/// <summary>
		/// Umapi section key for all umapi password policy ext
		/// </summary>
		private const string cszUmapiPasswordPolicyExtKey = "UMAPI_PP_EXT";

		/// <summary>
		/// Password minimal length key
		/// </summary>
		private const string cszPasswordPolicyMinLength = "PP_PasMinLen";

		/// <summary>
		/// Password minimal capital letters count key
		/// </summary>
		private const string cszPasswordPolicyMinCapitalLettersCount = "PP_PasMinCap";

		/// <summary>
		/// Password minimal digits count key
		/// </summary>
		private const string cszPasswordPolicyMinDigitsCount = "PP_PasMinDig";

		/// <summary>
		/// Password history length key
		/// </summary>
		private const string cszPasswordPolicyPasswordHistoryLength = "PP_PasHstLen";

		/// <summary>
		/// Password not equal user name key
		/// </summary>
		private const string cszPasswordPolicyPasswordNotEqualUserName = "PP_PasNEUser";

		/// <summary>
		/// Password default key
		/// </summary>
		private const string cszPasswordPolicyDefaultPassword = "PP_PasDefVal";

		/// <summary>
		/// Default password expiration period key
		/// </summary>
		private const string cszPasswordPolicyDefaultPasswordLockoutPeriod = "PP_PasDefLockTime";

		/// <summary>
		/// Account lockout after N attempts count key
		/// </summary>
		private const string cszPasswordPolicyLockoutAfterNAttempts = "PP_LockAftN";

		/// <summary>
		/// Account suspend period key
		/// </summary>
		private const string cszPasswordPolicyLockoutPeriod = "PP_LockTime";

		/// <summary>
		/// Account expiration period key
		/// </summary>
		private const string cszPasswordPolicyAccountExpirationTime = "PP_AccExpPer";

		/// <summary>
		/// Password expiration period key
		/// </summary>
		private const string cszPasswordPolicyPasswordExpirationTime = "PP_PasExpPer";

		/// <summary>
		/// User suspend after N attemts recovery key
		/// </summary>
		private const string cszOTPLockoutAfterNAttempts = "OTP_LockAftN";

		/// <summary>
		/// User suspend period key
		/// </summary>
		private const string cszOTPLockoutPeriod = "OTP_LockTime";

		/// <summary>
		/// Secure Authentication: check certificate revocation key
		/// </summary>
		private const string cszSAPolicyCheckCRLMode = "SA_CRLMode";

		/// <summary>
		/// Secure Authentication: offline revocation key
		/// </summary>
		private const string cszSAPolicyCheckCRLFlag = "SA_CRLFlag";

		/// <summary>
		/// Secure Authentication: check certificate signature key
		/// </summary>
		private const string cszSAPolicyCheckSignature = "SA_CheckSign";

		/// <summary>
		/// Secure Authentication: check certificate date key
		/// </summary>
		private const string cszSAPolicyCheckDates = "SA_CheckDate";

		/// <summary>
		/// Secure Authentication: purge period key
		/// </summary>
		private const string cszSAPolicyPurgePeriod = "SA_PurgePer";

		/// <summary>
		/// Secure Authentication: purge date key
		/// </summary>
		private const string cszSAPolicyPurgeDate = "SA_PurgeDat";

		/// <summary>
		/// Api of resources
		/// </summary>
		private static ResourceManager _resourceManager;
		#endregion

		#region Methods

		/// <summary>
		/// Warning message password policy failed 
		/// </summary>
		
		public static string MESSAGE_WARNING_PASSWORD_POLICY_FAILED
		{
			get { return resourceManager.GetString("PasswordPolicy_Messages_Warning_Password_Policy_Failed"); }
		}

		/// <summary>
		/// Instantiates a Resource manager
		/// </summary>
		private static ResourceManager resourceManager
		{
			get
			{
				if (_resourceManager == null)
				{
					 _resourceManager = new ResourceManager("UMAPILib.Resource", typeof(PasswordPolicy).Assembly);
				}
				return _resourceManager;
			}
		}


		/// <summary>
		/// Validate password against policy rules.
		/// </summary>
		/// <param name="newPassword">Validating password</param>
		/// <param name="userCode">Account user code</param>
		/// <param name="Message">Contain error(s) message if password does not pass policy rule</param>
		/// <returns>Boolean value, 'true' if password pass all rules.</returns>
		public static bool ValidatePassword(string newPassword, string userCode, ref string Message)
        {
			Message = "";

			ValidatePasswordComplexity(newPassword, ref Message);
			ValidatePasswordOriginality(newPassword, userCode, ref Message);

            if (Message.Length > 0)
            {
                return false;
            }

            return true;
        }

		/// <summary>
		/// Validate password complexity. Counts password length and counts capital and digits letters
		/// </summary>
		/// <param name="newPassword">Password</param>
		/// <param name="Message">Message</param>
		/// <returns></returns>
		public static bool ValidatePasswordComplexity(string newPassword, ref string Message)
		{
			string localMessage = "";

			int minPasswordLength = AccountsMinPasswordLength;
			if (newPassword.Length < minPasswordLength)
			{
				localMessage += (localMessage.Length > 0 ? "\n" : "") + string.Format(resourceManager.GetString("PasswordPolicy_Messages_PasswordIsTooShort"), minPasswordLength);
			}

			int minDigits = AccountsMinDigitsInPassword;
			int digitsCounter = 0;
			int number = 0;
			for (int i = 0; i < newPassword.Length; i++)
			{
				if (int.TryParse(newPassword[i].ToString(), out number))
					digitsCounter++;
			}
			if (digitsCounter < minDigits)
			{
				localMessage += (localMessage.Length > 0 ? "\n" : "") + string.Format(resourceManager.GetString("PasswordPolicy_Messages_PasswordHasNotEnoughDigits"), minDigits);
			}

			int minCapLetters = AccountsMinCapLettersInPassword;
			int capLetterCounter = 0;
			for (int i = 0; i < newPassword.Length; i++)
			{
				if (!newPassword[i].ToString().ToLower().Equals(newPassword[i].ToString()))
					capLetterCounter++;
			}
			if (capLetterCounter < minCapLetters)
			{
				localMessage += (localMessage.Length > 0 ? "\n" : "") + string.Format(resourceManager.GetString("PasswordPolicy_Messages_PasswordHasNotEnoughCapitalLetters"), minCapLetters);
			}

			if (localMessage.Length > 0)
			{
				Message += localMessage;
				return false;
			}

			return true;
		}
		
		/// <summary>
		/// Validate password originality 
		/// </summary>
		/// <param name="newPassword">Validating password</param>
		/// <param name="userCode">Account user code</param>
		/// <param name="message">Contain error(s) message if password does not pass originality policy rule</param>
		/// <returns>Boolean value, 'true' if password pass all rules.</returns>
		private static bool ValidatePasswordOriginality(string newPassword, string userCode, ref string message)
		{
			if ((AccountsCheckPasswordsDifferFromUserName) && userCode.Equals(newPassword, StringComparison.OrdinalIgnoreCase))
			{
				message += (message.Length > 0 ? "\n" : "") + resourceManager.GetString("PasswordPolicy_Messages_PasswordIsNotDifferentFromUserName");
				return false;
			}

			int passwordHistoryLength = AccountsCheckPasswordsHistoryLength;
			if (passwordHistoryLength <= 0)
			{
				return true;
			}

			bool isOracleConnectionString = IsOracleConnectionString(((ICSCache)new CCSCacheClass()).GetEx("", "CS", default(enRetValueType)));

			string sql = "SELECT ";
			if (!isOracleConnectionString)
			{
				sql += "TOP " + passwordHistoryLength.ToString() + " ";
			}
			sql += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_HASH + ",";
			sql += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_SALT;
			sql += " FROM ";
			sql += Schema.TBL_UMAPI_PASSWORDS_HISTORY.Name;
			sql += " WHERE ";
			sql += "upper(" + Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_USER_CODE + ") = upper(N'" + Schema.SQLString(userCode) + "')";
			sql += " ORDER BY ";
			sql += Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_ASSIGNED_DATE;
			sql += " DESC";
			if (isOracleConnectionString)
			{
				sql = string.Format("SELECT * FROM ({0}) WHERE ROWNUM <= {1}", sql, passwordHistoryLength);
			}

			BaseObject b = new BaseObject();
			if (b.ExecuteQuerySQL(sql).Rows.Cast<DataRow>().Any(
				row => new CPassword(row[Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_SALT].ToString(), row[Schema.TBL_UMAPI_PASSWORDS_HISTORY.COL_PASSWORD_HASH].ToString()).EqualsToRawPassword(newPassword)))
			{
				message += (message.Length > 0 ? "\n" : "") + string.Format(resourceManager.GetString("PasswordPolicy_Messages_PasswordIsNotOriginalWithinHistory"), passwordHistoryLength);
				return false;
			}
			return true;
		}


		/// <summary>
        /// Get, Set accounts lockout after N attemts count
        /// </summary>
        public static int AccountsLockoutAfterAttemtsCount
        {
            get
            {
                string s = XlConfiguration_get_Property(cszPasswordPolicyLockoutAfterNAttempts);
                if (s == null || s.Length == 0)
                {
                    s = "0";
                }
                return Int32.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszPasswordPolicyLockoutAfterNAttempts, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set OTP accounts lockout after N attemts count
		/// </summary>
		public static int OTPAccountsLockoutAfterAttemtsCount
        {
            get
            {
                string s = XlConfiguration_get_Property(cszOTPLockoutAfterNAttempts);
                if (s == null || s.Length == 0)
                {
                    s = "0";
                }
                return Int32.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszOTPLockoutAfterNAttempts, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts suspend period 
		/// </summary>
		public static TimeSpan AccountsLockoutPeriod
        {
            get
            {
                string s = XlConfiguration_get_Property(cszPasswordPolicyLockoutPeriod);
                if (s == null || s.Length == 0)
                {
                    return TimeSpan.MinValue;
                }
                return TimeSpan.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszPasswordPolicyLockoutPeriod, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts OTP suspend period 
		/// </summary>
		public static TimeSpan OTPAccountsLockoutPeriod
        {
            get
            {
                string s = XlConfiguration_get_Property(cszOTPLockoutPeriod);
                if (s == null || s.Length == 0)
                {
                    return TimeSpan.MinValue;
                }
                return TimeSpan.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszOTPLockoutPeriod, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts password validity period 
		/// </summary>
		public static TimeSpan AccountsPasswordValidityPeriod
        {
            get
            {
                string s = XlConfiguration_get_Property(cszPasswordPolicyPasswordExpirationTime);
                if (s == null || s.Length == 0)
                {
                    return TimeSpan.MinValue;
                }
                return TimeSpan.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszPasswordPolicyPasswordExpirationTime, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts default password 
		/// </summary>
		public static string AccountsDefaultPassword
        {
            get
            {
                string s = XlConfiguration_get_Property(cszPasswordPolicyDefaultPassword);
                if (s == null || s.Length == 0)
                {
                    s = "";
                }
                return s;
            }
            set
            {
                XlConfiguration_set_Property(cszPasswordPolicyDefaultPassword, value);
            }
        }

		/// <summary>
		/// Get, Set accounts default password validity period
		/// </summary>
		public static TimeSpan AccountsDefaultPasswordValidityPeriod
        {
            get
            {
                string s = XlConfiguration_get_Property(cszPasswordPolicyDefaultPasswordLockoutPeriod, cszUmapiPasswordPolicyExtKey);
                if (string.IsNullOrEmpty(s))
                {
                    return TimeSpan.MinValue;
                }
                return TimeSpan.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszPasswordPolicyDefaultPasswordLockoutPeriod, value.ToString(), cszUmapiPasswordPolicyExtKey);
            }
        }

		/// <summary>
		/// Get, Set accounts min password length 
		/// </summary>
		public static int AccountsMinPasswordLength
        {
            get
            {
                string s = XlConfiguration_get_Property(cszPasswordPolicyMinLength);
                if (s == null || s.Length == 0)
                {
                    s = "0";
                }
                return Int32.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszPasswordPolicyMinLength, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts min password digits 
		/// </summary>
		public static int AccountsMinDigitsInPassword
        {
            get
            {
                string s = XlConfiguration_get_Property(cszPasswordPolicyMinDigitsCount);
                if (s == null || s.Length == 0)
                {
                    s = "0";
                }
                return Int32.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszPasswordPolicyMinDigitsCount, value.ToString());
            }
        }
        
		/// <summary>
		/// Get, Set accounts min password capital letters 
		/// </summary>
		public static int AccountsMinCapLettersInPassword
        {
            get
            {
                string s = XlConfiguration_get_Property(cszPasswordPolicyMinCapitalLettersCount);
                if (s == null || s.Length == 0)
                {
                    s = "0";
                }
                return Int32.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszPasswordPolicyMinCapitalLettersCount, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts password original within history length
		/// </summary>
		public static int AccountsCheckPasswordsHistoryLength
        {
            get
            {
                string s = XlConfiguration_get_Property(cszPasswordPolicyPasswordHistoryLength);
                if (s == null || s.Length == 0)
                {
                    s = "0";
                }
                return Int32.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszPasswordPolicyPasswordHistoryLength, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts password original to account name
		/// </summary>
		public static bool AccountsCheckPasswordsDifferFromUserName
        {
            get
            {

                string s = XlConfiguration_get_Property(cszPasswordPolicyPasswordNotEqualUserName, cszUmapiPasswordPolicyExtKey);
                if (string.IsNullOrEmpty(s))
                {
                    s = "false";
                }
                return bool.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszPasswordPolicyPasswordNotEqualUserName, value.ToString(), cszUmapiPasswordPolicyExtKey);
            }
        }

		#region IPasswordPolicy Members


		int IPasswordPolicy.MinimalPasswordLength
		{
			get { return AccountsMinPasswordLength; }
		}

		int IPasswordPolicy.MinimumDigitsInPassword
		{
			get { return AccountsMinDigitsInPassword; }
		}

		int IPasswordPolicy.MinimumCapitalLettersInPassword
		{
			get { return AccountsMinCapLettersInPassword; }
		}

		#endregion

		#region IPasswordPolicy 'Secure authentication' Members
 
		/// <summary>
		/// Get, Set accounts secure authentication check certificate revocation
		/// </summary>
		public static X509RevocationMode SecureAuthenticationCheckCRLMode
        {
            get
            {
                string s = XlConfiguration_get_Property(cszSAPolicyCheckCRLMode);
                if (s == null || s.Length == 0)
                {
                    s = X509RevocationMode.Online.ToString();
                }
                return (X509RevocationMode)Enum.Parse(typeof(X509RevocationMode), s);
            }
            set
            {
                XlConfiguration_set_Property(cszSAPolicyCheckCRLMode, value.ToString());
            }
        }
		
		/// <summary>
		/// Get, Set accounts secure authentication certificate offline revocation
		/// </summary>
		public static X509RevocationFlag SecureAuthenticationCheckCRLFlag
        {
            get
            {
                string s = XlConfiguration_get_Property(cszSAPolicyCheckCRLFlag);
                if (s == null || s.Length == 0)
                {
                    s = X509RevocationFlag.EntireChain.ToString();
                }
                return (X509RevocationFlag)Enum.Parse(typeof(X509RevocationFlag), s);
            }
            set
            {
                XlConfiguration_set_Property(cszSAPolicyCheckCRLFlag, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts secure authentication check certificate date
		/// </summary>
		public static bool SecureAuthenticationCheckCertificateDates
        {
            get
            {
                string s = XlConfiguration_get_Property(cszSAPolicyCheckDates);
                if (s == null || s.Length == 0)
                {
                    s = true.ToString();
                }
                return bool.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszSAPolicyCheckDates, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts secure authentication check certificate signature
		/// </summary>
		public static bool SecureAuthenticationCheckCertificateSignature
        {
            get
            {
                string s = XlConfiguration_get_Property(cszSAPolicyCheckSignature);
                if (s == null || s.Length == 0)
                {
                    s = true.ToString();
                }
                return bool.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszSAPolicyCheckSignature, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts secure authentication purge period
		/// </summary>
		public static int SecureAuthenticationPurgePeriod
        {
            get
            {
                string s = XlConfiguration_get_Property(cszSAPolicyPurgePeriod);
                if (s == null || s.Length == 0)
                {
                    s = 0.ToString();
                }
                return Int32.Parse(s);
            }
            set
            {
                XlConfiguration_set_Property(cszSAPolicyPurgePeriod, value.ToString());
            }
        }

		/// <summary>
		/// Get, Set accounts secure authentication purge date
		/// </summary>
		public static DateTime SecureAuthenticationPurgeDate
        {
            get
            {
                DateTime result;
                DateTime.TryParse(XlConfiguration_get_Property(cszSAPolicyPurgeDate), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out result);
                return result;
            }
            set
            {
                XlConfiguration_set_Property(cszSAPolicyPurgeDate, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }
		#endregion
		#endregion
	}
}
