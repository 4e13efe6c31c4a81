// Replacement of the TwoFactorAuth.Net library (not served by the package registry):
// the members UMAPILib calls, handing the TOTP work to Otp.NET.
using OtpNet;

namespace TwoFactorAuthNet
{
    public enum Algorithm
    {
        SHA1,
        SHA256,
        SHA512
    }

    public class TwoFactorAuth
    {
        private readonly int m_digits;
        private readonly int m_period;
        private readonly OtpHashMode m_mode;

        public TwoFactorAuth(string issuer, int digits = 6, int period = 30, Algorithm algorithm = Algorithm.SHA1)
        {
            Issuer = issuer;
            m_digits = digits;
            m_period = period;
            m_mode = algorithm == Algorithm.SHA256 ? OtpHashMode.Sha256 : algorithm == Algorithm.SHA512 ? OtpHashMode.Sha512 : OtpHashMode.Sha1;
        }

        public string Issuer { get; private set; }

        /// <summary>A random secret of the given number of bits, base32-encoded.</summary>
        public string CreateSecret(int bits = 80)
        {
            return Base32Encoding.ToString(KeyGeneration.GenerateRandomKey((bits + 7) / 8));
        }

        /// <summary>True when the code is the TOTP of the secret for the current period or the one before or after it.</summary>
        public bool VerifyCode(string secret, string code)
        {
            if (string.IsNullOrEmpty(secret) || string.IsNullOrEmpty(code))
                return false;
            Totp totp = new Totp(Base32Encoding.ToBytes(secret), m_period, m_mode, m_digits);
            long step;
            return totp.VerifyTotp(code.Trim(), out step, new VerificationWindow(1, 1));
        }
    }
}
