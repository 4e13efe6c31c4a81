using UMAPILib;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class UserTests
    {
        private readonly DatabaseFixture m_db;
        public UserTests(DatabaseFixture db) { m_db = db; }

        [Fact]
        public void AddedUserLogsInWithItsPassword()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIDatabase database = m_db.Open(admin);
            UMAPIUsers users = new UMAPIUsers();
            users.Open(database, admin, "");
            UMAPIUser user = new UMAPIUser();
            user.User = admin;
            user.Code = "JDOE";
            user.Description = "John Doe";
            user.Active = "1";
            user.Password = "J0hnPassword";
            users.Add(user);

            UMAPIUser logged = new UMAPIUser();
            logged.Login("JDOE", "J0hnPassword");
            Assert.Equal("John Doe", logged.Description);
        }
    }
}
