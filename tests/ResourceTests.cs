/*
 * Adds a user through a UMAPIUsers list opened by the admin, then checks that logging in with an
 * unknown code and with a wrong password each throw a UMAPIException with its own message.
 */
using UMAPILib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in the Database collection share one DatabaseFixture and run one at a time, since they
    /// change the same database.
    /// </summary>
    [Collection("Database")]
    public class ResourceTests
    {
        private readonly DatabaseFixture m_db;
        public ResourceTests(DatabaseFixture db) { m_db = db; }

        [Fact]
        public void FailedLoginsCarryTheirMessages()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIUsers users = new UMAPIUsers();
            users.Open(m_db.Open(admin), admin, "");
            UMAPIUser user = new UMAPIUser();
            user.User = admin;
            user.Code = "RESUSER";
            user.Active = "1";
            user.Password = "R3sPassword";
            users.Add(user);

            UMAPIException unknown = Assert.Throws<UMAPIException>(() => new UMAPIUser().Login("RESNOBODY", "R3sPassword"));
            Assert.Equal("This user is unknown.", unknown.Message);
            Assert.Equal("UMAPILib", unknown.Source);
            UMAPIException wrong = Assert.Throws<UMAPIException>(() => new UMAPIUser().Login("RESUSER", "Wr0ngPassword"));
            Assert.Equal("The password is wrong.", wrong.Message);
        }
    }
}
