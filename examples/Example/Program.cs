// The README's example: what a host program of UMAPILib does. It opens the database of the "CS" data link
// (REMOTECLIENT_DATALINKS), sets a new database up (functions, administrator), creates a user with a password,
// logs that user in and reads the user back.
// Usage: mono Example.exe [<user> <password>]
using System;
using System.IO;
using UMAPILib;

namespace Example
{
    public static class Program
    {
        const string Admin = "ADMIN";
        const string AdminPassword = "Adm1nPassword";

        public static int Main(string[] args)
        {
            string code = args.Length > 0 ? args[0] : "JDOE";
            string password = args.Length > 1 ? args[1] : "J0hnPassword";

            // on a new database the first login is let in, to set the database up
            UMAPIUser admin = Login(Admin, AdminPassword);
            UMAPIFunctions functions = new UMAPIFunctions();
            functions.Open(admin.Database, admin, 0);
            if (functions.Count == 0)
            {
                functions.Import(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "functions.xml"));
                AddUser(admin, Admin, "Administrator", AdminPassword, UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1);
                admin = Login(Admin, AdminPassword);
                Console.WriteLine("New database: functions imported, administrator " + Admin + " added");
            }

            AddUser(admin, code, "Example user", password, UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard);
            UMAPIUser user = Login(code, password);
            Console.WriteLine("Logged in as " + user.Code + " (" + user.Description + ")");

            UMAPIUsers users = new UMAPIUsers();
            users.OpenSingleUser(admin.Database, admin, code);
            UMAPIUser read = (UMAPIUser)users[code];
            Console.WriteLine("User " + read.Code + ": description '" + read.Description + "', active " + read.Active + ", security level " + read.SecurityLevel);
            return 0;
        }

        static UMAPIUser Login(string code, string password)
        {
            UMAPIUser user = new UMAPIUser();
            user.Login(code, password);
            UMAPIDatabase database = new UMAPIDatabase();
            database.Open(user);
            user.Database = database;
            return user;
        }

        static void AddUser(UMAPIUser admin, string code, string description, string password, UmapiEnums.UmapiSecurityLevelEnum level)
        {
            UMAPIUsers users = new UMAPIUsers();
            users.Open(admin.Database, admin, "");
            UMAPIUser user = new UMAPIUser();
            user.User = admin;
            user.Code = code;
            user.Description = description;
            user.Active = "1";
            user.SecurityLevel = level;
            user.Password = password;
            users.Add(user);
        }
    }
}
