using remoteclient;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UMAPILib
{
	/// <summary>
	/// Contain operations with password (secure operation)
	/// </summary>
	[ComVisible(false)]
    public class CPassword
    {
		#region Fields

		/// <summary>
		/// Salted password salt length
		/// </summary>
		private const int SALT_LENGTH = 10;
		/// <summary>
		/// Amount of iterations in hash algorithm
		/// </summary>
		private const int HASH_ITERATIONS = 4000;
		/// <summary>
		/// Length of hash
		/// </summary>
		private const int HASH_LENGTH = 32; // use PBKDF2 with SHA1 to get 32-byte output
        
		/// <summary>
		/// Contain password in plain text
		/// </summary>
        private string _password;
		/// <summary>
		/// Contain password hash
		/// </summary>
        private string _hash;
		/// <summary>
		/// Contain password salt
		/// </summary>
        private byte[] _salt;
		/// <summary>
		/// Contain salted password hash
		/// </summary>
        private string _saltedHash;
		/// <summary>
		/// Identify is this password 'administration'
		/// </summary>
        private bool _isDefault;
		/// <summary>
		/// Value contain 'true' if password changed
		/// </summary>
        private bool _needsToBeSaved;

		/// <summary>
		/// Constructor flag: the given string is a plain text password
		/// </summary>
		public const bool PASSWORD_IS_RAW = true;
		/// <summary>
		/// Constructor flag: the given string is a password hash
		/// </summary>
		public const bool PASSWORD_IS_HASHED = false;

		#endregion

		#region Constructor
		/// Password constructor.
		public CPassword()
        {
            _password = "";
        }
		#endregion

		#region Constructor
		/// Constructor by object CPassword.
		/// Param password - original object.
		public CPassword(CPassword password)
        {
            _password = password.Password;
            _hash = password.PasswordHash;
            _salt = password._salt;
            _saltedHash = password._saltedHash;
        }
		#endregion

		#region Constructor

		/// Constructor by string.
		/// Param s - password ot password hash.
		/// Param isRaw - custom logic operation.
		public CPassword(string s, bool isRaw)
        {
            if (isRaw)
            {
                _password = s;
            }
            else
            {
                _hash = s;
            }
        }
		#endregion

		#region Constructor

		/// Constructor by object CPassword.
		/// Param salt - salt that will be used in 'setter' to 'System.Convert.FromBase64String' method.
		/// Param saltedHash - salted password hash.
		public CPassword(string salt, string saltedHash)
        {
            if (!string.IsNullOrEmpty(salt) && !string.IsNullOrEmpty(saltedHash))
            {
                try
                {
                    byte[] convertedSalt = Convert.FromBase64String(salt);
                    if (convertedSalt.Length == SALT_LENGTH)
                    {
                        _salt = convertedSalt;
                        _saltedHash = saltedHash;
                    }
                }
                catch
                {
                }
            }
        }
		#endregion

		#region Properties

		/// <summary>
		/// Get, set password
		/// </summary>
		public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _hash = null;
                _salt = null;
                _saltedHash = null;
                _password = value;
            }
        }

		/// <summary>
		/// Get password hash
		/// </summary>
		public string PasswordHash
        {
            get
            {
                if (string.IsNullOrEmpty(_hash) && _password != null)
                {
                    _hash = GetHashLHA1(_password);
                }
                return _hash;
            }
        }

		/// <summary>
		/// Get password salt
		/// </summary>
		/// <returns>Password salt</returns>
		public string GetSalt()
		{
			FillSaltAndHash();

			if (_salt != null)
			{
				return Convert.ToBase64String(_salt);
			}

			return null;
		}

		/// <summary>
		/// Get salted password hash
		/// </summary>
		/// <returns>Salted password hash</returns>
		public string GetSaltedHash()
		{
			FillSaltAndHash();

			return _saltedHash;
		}

		/// <summary>
		/// Get SHA1 hash of given password string
		/// </summary>
		/// <param name="rawPassword">A password as a plain text string</param>
		/// <returns>SHA1 hash string of given password string</returns>
		public static string GetHashLHA1(string rawPassword)
        {
            string hash = "";
            if (rawPassword != null)
            {
                try
                {
                    if (rawPassword.Length == 0)
                    {
                        hash = " ";
                    }
                    else
                    {

                        using (SHA1CryptoServiceProvider pSHA = new SHA1CryptoServiceProvider())
                        {
                            byte[] b = Encoding.ASCII.GetBytes(rawPassword);
                            hash = Convert.ToBase64String(pSHA.ComputeHash(b));
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            return hash;
        }
        /// <summary>
        /// Get, set value 'true' if this password is "administration"
        /// <para>"Administration" password not unstaged after log in with it</para>
        /// </summary>
        public bool IsDefault
        {
            get
            {
                return _isDefault;
            }
            set
            {
                _isDefault = value;
            }
        }
        /// <summary>
        /// Get, set 'true' if password  changed else return 'false'
        /// </summary>
        public bool NeedsToBeSaved
        {
            get
            {
                return _needsToBeSaved;
            }
            set
            {
                _needsToBeSaved = value;
            }
        }

		/// <summary>
		/// Compare password and hash
		/// </summary>
		/// <param name="password">Password as a text</param>
		/// <param name="hash">Password hash</param>
		/// <returns>Boolean value true if password equals with hash</returns>
		public static bool ComparePasswordToHash(string password, string hash)
        {
            return GetHashLHA1(password).Equals(hash);
        }

		/// <summary>
		/// Compare passwords
		/// </summary>
		/// <param name="rawPassword">Raw password</param>
		/// <returns>Boolean value. 'True' if passwords are equal </returns>
		public bool EqualsToRawPassword(string rawPassword)
		{
			return EqualsToHash(GetHashLHA1(rawPassword));
		}

		/// <summary>
		/// Compare password hashes
		/// </summary>
		/// <param name="hash">Password hash</param>
		/// <returns>Boolean value. 'True' if passwords are equal </returns>
		public bool EqualsToHash(string hash)
		{
			if (PasswordHash != null)
			{
				return PasswordHash.Equals(hash);
			}
			else if (_salt != null && _saltedHash != null)
			{
				return _saltedHash.Equals(CreateSaltedHash(_salt, hash));
			}

			return false;
		}

		/// <summary>
		/// Compare password hashes
		/// </summary>
		/// <param name="password">Password object</param>
		/// <returns>Boolean value. 'True' if passwords are equal </returns>
		public bool EqualsTo(CPassword password)
		{
			if (password.PasswordHash != null)
			{
				return EqualsToHash(password.PasswordHash);
			}

			if (PasswordHash != null)
			{
				return password.EqualsToHash(PasswordHash);
			}

			if (_salt != null && _saltedHash != null && password._salt != null && password._saltedHash != null)
			{
				return _saltedHash.Equals(password._saltedHash) && Convert.ToBase64String(_salt).Equals(Convert.ToBase64String(password._salt));
			}

			return false;
		}
		#endregion

        #region GPI secured Tools
        static Int16 Ascii2Hex(char a)
        {
            if (a >= 48 && a <= '9')
                return (Int16)(a - 48);
            return (Int16)(a - 55);
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// Convert a string of hex into an ascii stream
        /// </summary>
        /// -----------------------------------------------------------------------------
        public string decode_obsolete(string Key)
        {
            string Result = "";
            Int16 a, b, c;
            char a2, b2;
            if (_password.Length != 0)
            {
                try
                {
                    Result = "";
                    for (a = 0, c = 0; a < _password.Length; a++, c++)
                    {
                        if (c == Key.Length)
                            c = 0;
                        a2 = Key[c];
                        b = Ascii2Hex(_password[a]);
                        a++;
                        b2 = _password[a];
                        b *= 16;
                        b += Ascii2Hex(b2);
                        b2 = (char)(b);
                        b2 = (char)(b2 ^ a2);
                        Result += b2.ToString();
                    }
                    _password = Result;
                }
                catch (Exception err)
                {
                    throw err;
                }
            }
            return Password;
        }

		/// <summary>
		/// Create salt
		/// </summary>
		/// <returns>Salt as byte array</returns>
		private static byte[] CreateRandomSalt()
		{
			byte[] b = new byte[SALT_LENGTH];

			using (RNGCryptoServiceProvider rngProvider = new RNGCryptoServiceProvider())
			{
				rngProvider.GetBytes(b);
			}

			return b;
		}

		/// <summary>
		/// Create salted hash by password
		/// </summary>
		/// <param name="salt">Password salt</param>
		/// <param name="hash">Passsword hash</param>
		/// <returns>Salted password hash</returns>
		private static string CreateSaltedHash(byte[] salt, string hash)
		{
			using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(hash, salt, HASH_ITERATIONS))
			{
				byte[] b = pbkdf2.GetBytes(HASH_LENGTH);
				pbkdf2.Reset();
				return Convert.ToBase64String(b);
			}
		}

		/// <summary>
		/// Create salt and salted hash 
		/// </summary>
		private void FillSaltAndHash()
		{
			if ((_salt == null || _saltedHash == null) && !string.IsNullOrEmpty(PasswordHash))
			{
				byte[] salt = CreateRandomSalt();
				string saltedHash = CreateSaltedHash(salt, PasswordHash);

				_salt = salt;
				_saltedHash = saltedHash;
			}
		}
        #endregion
    }
}
