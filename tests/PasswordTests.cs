/*
 * Checks CPassword: a password built from raw text is matched only by that exact text, so a single
 * letter of a different case fails, and a CPassword rebuilt from the salt and salted hash still
 * recognises the raw text.
 */
using UMAPILib;
using Xunit;

namespace Tests
{
    public class PasswordTests
    {
        [Fact]
        public void HashedPasswordComparesToItsRawTextOnly()
        {
            CPassword password = new CPassword("S3cret!pass", CPassword.PASSWORD_IS_RAW);
            Assert.True(CPassword.ComparePasswordToHash("S3cret!pass", password.PasswordHash));
            Assert.False(CPassword.ComparePasswordToHash("S3cret!pasS", password.PasswordHash));
            Assert.True(new CPassword(password.GetSalt(), password.GetSaltedHash()).EqualsToRawPassword("S3cret!pass"));
        }
    }
}
