/*
 * Checks that settings written through UMAPIUser and CNTSecurityWeb are stored in
 * XL_CONFIGURATION, read back by new objects and logged in UM_AUDIT. Every test runs inside
 * Keeping, which saves the named XL_CONFIGURATION sections first and writes them back afterwards,
 * because other test classes use the same database. The audit checks count lines by exact
 * description through AuditLines.
 */
using System;
using System.Collections.Generic;
using UMAPILib;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class SettingsTests
    {
        private readonly DatabaseFixture m_db;
        public SettingsTests(DatabaseFixture db) { m_db = db; }

        /// <summary>Runs a test that changes settings and puts the shared database's XL_CONFIGURATION sections back afterwards.</summary>
        internal static void Keeping(DatabaseFixture db, Action test, params string[] sections)
        {
            // Each section's PROPERTIES value is read before the test runs; a repeated section
            // name just overwrites the same key.
            Dictionary<string, object> kept = new Dictionary<string, object>();
            foreach (string section in sections)
                kept[section] = db.Scalar("SELECT PROPERTIES FROM XL_CONFIGURATION WHERE APPLICATION = @a", "@a", section);
            // The finally block restores the sections even when an assertion in the test throws.
            try { test(); }
            finally
            {
                foreach (KeyValuePair<string, object> section in kept)
                {
                    // Deleting first means the section ends with exactly the kept row, or with no
                    // row when the kept value was null.
                    db.Execute("DELETE FROM XL_CONFIGURATION WHERE APPLICATION = @a", "@a", section.Key);
                    if (section.Value != null)
                        db.Execute("INSERT INTO XL_CONFIGURATION (APPLICATION, PROPERTIES) VALUES (@a, @p)", "@a", section.Key, "@p", section.Value);
                }
            }
        }

        private int AuditLines(string description)
        {
            // Counts only System-category lines with exactly this description. Keeping does not
            // undo audit lines, so tests compare counts rather than expect a fixed total.
            return Convert.ToInt32(m_db.Scalar("SELECT COUNT(*) FROM UM_AUDIT WHERE CATEGORY = N'System' AND DESCRIPTION = @d", "@d", description));
        }

        [Fact]
        public void TrustedConnectionIsKeptAndAudited()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            m_db.Open(admin);
            Keeping(m_db, () =>
            {
                // The count is taken first, so the check below needs exactly one new line whatever
                // earlier runs left.
                int before = AuditLines("Settings changed: Trusted connection disabled");
                admin.TrustedConnection = false;
                // A fresh admin login reading false shows that the value was stored, not just held
                // on the object.
                Assert.False(m_db.LoginAdmin().TrustedConnection);
                // The setting is stored as the text no in the TRUSTED_CONN section.
                Assert.Equal("no", m_db.Scalar("SELECT PROPERTIES FROM XL_CONFIGURATION WHERE APPLICATION = N'TRUSTED_CONN'"));
                Assert.Equal(before + 1, AuditLines("Settings changed: Trusted connection disabled"));
                admin.TrustedConnection = true;
                Assert.True(m_db.LoginAdmin().TrustedConnection);
            }, "TRUSTED_CONN");
        }

        [Fact]
        public void LdapSettingsReadBackAndAreAudited()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            m_db.Open(admin);
            Keeping(m_db, () =>
            {
                CNTSecurityWeb ldap = new CNTSecurityWeb(admin);
                ldap.CustomLDAPServerHost = "ldap.settings.test";
                ldap.CustomLDAPServerPort = 636;
                ldap.CustomLDAPServerUseSSL = true;
                ldap.CustomLDAPServerBaseDN = "ou=people;dc=example,dc=com";
                ldap.CustomLDAPServerCredentialsType = UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsBindDN;
                ldap.CustomLDAPServerBindPassword = "b1nd";
                ldap.UseCustomLDAPServer = true;
                // a new secondary server is audited once, by its switch, instead of field by field
                ldap.NewSecondaryLDAPServer = "ldap2.settings.test";
                ldap.SecondaryLDAPServerHost = "ldap2.settings.test";
                ldap.SecondaryLDAPServerPort = 3269;
                ldap.UseSecondaryLDAPServer = true;

                // (a local login would now ask the LDAP server, which cannot run here)
                CNTSecurityWeb read = new CNTSecurityWeb(new UMAPIUser());
                // The reader is built on a blank UMAPIUser, so these values come from storage and
                // not from the writer object.
                Assert.Equal("ldap.settings.test", read.CustomLDAPServerHost);
                Assert.Equal(636, read.CustomLDAPServerPort);
                Assert.True(read.CustomLDAPServerUseSSL);
                Assert.Equal("ou=people;dc=example,dc=com", read.CustomLDAPServerBaseDN);
                Assert.Equal(UmapiEnums.CustomLDAPServerCredentialsTypeEnum.customLDAPServerCredentialsBindDN, read.CustomLDAPServerCredentialsType);
                Assert.Equal("b1nd", read.CustomLDAPServerBindPassword);
                Assert.True(read.UseCustomLDAPServer);
                Assert.Equal("ldap2.settings.test", read.SecondaryLDAPServerHost);
                Assert.Equal(3269, read.SecondaryLDAPServerPort);
                Assert.True(read.UseSecondaryLDAPServer);

                // The custom host is audited by itself. The secondary host gets no line of its own
                // and appears in exactly one LDAP line, the one written for the new secondary
                // server.
                Assert.Equal(1, AuditLines("LDAP settings changed: Custom LDAP server host set to ldap.settings.test"));
                Assert.Equal(0, AuditLines("LDAP settings changed: Secondary LDAP server host set to ldap2.settings.test"));
                Assert.Equal(1, Convert.ToInt32(m_db.Scalar("SELECT COUNT(*) FROM UM_AUDIT WHERE DESCRIPTION LIKE N'LDAP settings changed:%ldap2.settings.test%'")));
            }, "UMAPI", "UMAPI_LDAP_SECONDARY");
        }

        [Fact]
        public void AuditLanguageIsKeptAndGivesTheWorkgroupCulture()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            Keeping(m_db, () =>
            {
                // A new UMAPIUser with no login reads the same value back, so the language is
                // stored in the UMAPI section and not on the admin object.
                admin.AuditLanguage = "040C";
                UMAPIUser other = new UMAPIUser();
                Assert.Equal("040C", other.AuditLanguage);
                // the audit culture applies to objects working for a workgroup (a data link group)
                Assert.Null(other.GetAuditLanguageCulture());
                other.Workgroup = "Default";
                // Once a workgroup is set, the stored language yields a culture, here fr-FR.
                Assert.Equal("fr-FR", other.GetAuditLanguageCulture().Name);
            }, "UMAPI");
        }
    }
}
