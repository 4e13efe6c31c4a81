/*
 * Tests OctaveInfo and Helper against a SOAP server that the class fixture starts on port 18081,
 * serving Data/octave.xml from beside the test assembly. The test constructor sets the static
 * bSFBLicence flag and Dispose clears it, so every test in this class runs with the flag set.
 * Refusals are checked either through the thrown exception's message or through LastException, for
 * the methods that return a status instead of throwing.
 */
using System;
using System.IO;
using System.Linq;
using GartaTro.SolviVan;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>The customer and commerce services' stand-in over Data/octave.xml, at the address of Tests.dll.config.</summary>
    public sealed class OctaveServices : IDisposable
    {
        /// <summary>
        /// The data path is built from the assembly's folder rather than the working directory.
        /// Start returns the server, so it is running as soon as the fixture is built, and Dispose
        /// stops it.
        /// </summary>
        private readonly SoapServices.Server _server = new SoapServices.Server(
            Path.Combine(Path.GetDirectoryName(typeof(OctaveServices).Assembly.Location), "Data", "octave.xml"), 18081).Start();

        public void Dispose()
        {
            _server.Dispose();
        }
    }

    /// <summary>
    /// The work behind OctaveInfo's licence check: the licence stand-in refuses, so these tests (and only they) set
    /// OctaveInfo.bSFBLicence, and put it back afterwards; the collection keeps them apart from the refusal test.
    /// </summary>
    [Collection("OctaveInfo licence")]
    public class OctaveInfoTests : IClassFixture<OctaveServices>, IDisposable
    {
        /// <summary>
        /// The registry key from which SetProvisioning takes the administrator login and password.
        /// Without it, SetProvisioning returns -3.
        /// </summary>
        private const string WebKey = @"SOFTWARE\RALDEVIO\SMP_P5\Web";

        /// <summary>
        /// xUnit hands in the shared server fixture. The only work done here is setting the static
        /// flag.
        /// </summary>
        public OctaveInfoTests(OctaveServices services)
        {
            OctaveInfo.bSFBLicence = true;
        }

        public void Dispose()
        {
            OctaveInfo.bSFBLicence = false;
        }

        /// <summary>
        /// ThrowsAny accepts any exception type, including derived ones, and the test keeps only
        /// the message.
        /// </summary>
        private static string Refusal(Action call)
        {
            return Assert.ThrowsAny<Exception>(call).Message;
        }

        [Fact]
        public void ValidateOctaveInfoChecksTheSerialNumberAndTheProduct()
        {
            var info = new OctaveInfo();
            // An empty invoice number with a matching serial number succeeds and fills the
            // customer fields.
            Assert.Equal(0, info.ValidateOctaveInfo("C0001", "SN-0001", ""));
            Assert.True(info.EbicsTS);
            Assert.Equal("Alpha Industrie", info.RaisonSociale);
            Assert.Equal(0, info.ValidateOctaveInfo("C0002", "SN-0002", "F0002"));
            Assert.False(info.EbicsTS);
            // A wrong serial number is refused even though an invoice number is given.
            Assert.Equal("Le numéro de série est incorrect !", Refusal(() => info.ValidateOctaveInfo("C0001", "SN-0002", "F0001")));
            // C0004 exists but is refused for the product, while C9999 is unknown.
            Assert.Equal("Le produit Trésoria Banque n'est pas accessible par votre licence.", Refusal(() => info.ValidateOctaveInfo("C0004", "SN-0004", "")));
            Assert.Equal("Cet OctaveID n'existe pas !", Refusal(() => info.ValidateOctaveInfo("C9999", "SN-0001", "")));
        }

        [Fact]
        public void ValidateOctaveInfoChecksTheInvoiceAndFallsBackOnThePayingParty()
        {
            var info = new OctaveInfo();
            // An invoice number alone, with an empty serial number, is enough. For C0001 the town
            // is left null.
            Assert.Equal(0, info.ValidateOctaveInfo("C0001", "", "F0001"));
            Assert.True(info.EbicsTS);
            Assert.Null(info.Ville);
            // A null serial number is handled like an empty one.
            Assert.Equal(0, info.ValidateOctaveInfo("C0002", null, "F0002"));
            Assert.False(info.EbicsTS);
            Assert.Equal(new[] { "2 avenue Beta", "Bâtiment B", "69002", "Lyon", "France" }, new[] { info.Adresse1, info.Adresse2, info.CodePostal, info.Ville, info.Pays });
            // Each refusal uses a new OctaveInfo, so no field left by the calls above plays a
            // part. Both another customer's invoice and an unknown invoice give the same message.
            Assert.Equal("Le numéro de facture est incorrect !", Refusal(() => new OctaveInfo().ValidateOctaveInfo("C0001", "", "F0002")));
            Assert.Equal("Le numéro de facture est incorrect !", Refusal(() => new OctaveInfo().ValidateOctaveInfo("C0001", "", "F9999")));
        }

        [Fact]
        public void ValidateOctaveInfo2NeedsTheLicenceLine()
        {
            var info = new OctaveInfo();
            // ValidateOctaveInfo2 does not throw: it returns false and keeps the message in
            // LastException.
            Assert.True(info.ValidateOctaveInfo2("C0001"));
            Assert.True(info.EbicsTS);
            Assert.False(info.ValidateOctaveInfo2("C0002"));
            Assert.Equal("Le produit Trésoria Banque n'est pas accessible par votre licence.", info.LastException);
            Assert.False(info.ValidateOctaveInfo2("C9999"));
            Assert.Equal("Cet OctaveID n'existe pas !", info.LastException);
        }

        [Fact]
        public void GetOctaveInfoTellsActiveInactiveAndMissingLicenceLines()
        {
            var info = new OctaveInfo();
            // GetOctaveInfo returns true even for C0004, which has no licence line: both flags are
            // false, and the company name is still read.
            Assert.True(info.GetOctaveInfo("C0001"));
            Assert.True(info.EbicsTS && !info.Inactif);
            Assert.True(info.GetOctaveInfo("C0003"));
            Assert.True(info.EbicsTS && info.Inactif);
            Assert.True(info.GetOctaveInfo("C0004"));
            Assert.False(info.EbicsTS || info.Inactif);
            Assert.Equal("Delta Négoce", info.RaisonSociale);
        }

        [Fact]
        public void GetProvisioningGradesTheAccount()
        {
            var helper = new Helper();
            Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { "C9999", "C0003", "C0004", "C0001" }.Select(helper.GetProvisioning));
        }

        [Fact]
        public void SetProvisioningCreatesTheHoldingAndItsAdministrator()
        {
            // Mono reads MONO_REGISTRY_PATH for where it keeps its registry, so under Mono the key
            // is written in a temp folder.
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "umapi-tests-registry"));
            // With false as the second argument, DeleteSubKeyTree does not throw when the key is
            // missing; the call clears anything left by an earlier run.
            Registry.LocalMachine.DeleteSubKeyTree(WebKey, false);
            var helper = new Helper();
            // A wrong serial number gives 1 with the licence message. A valid invoice without the
            // registry key gives -3.
            Assert.Equal(1, helper.SetProvisioning("C0002", "SN-0001", "", "jean.dupont@beta.fr", "DSN=fi"));
            Assert.Equal("Le numéro de série est incorrect !", helper.LastException);
            Assert.Equal(-3, helper.SetProvisioning("C0002", "", "F0002", "jean.dupont@beta.fr", "DSN=fi"));
            Assert.Equal("invalid installation (UMAPI)", helper.LastException);
            try
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(WebKey))
                {
                    key.SetValue("Umapi Admin Login", "umapi-admin");
                    key.SetValue("Umapi Admin Password", "secret");
                }
                // Once both registry values exist, provisioning succeeds and returns 0.
                Assert.Equal(0, helper.SetProvisioning("C0002", "", "F0002", "jean.dupont@beta.fr", "DSN=fi"));
            }
            finally
            {
                // The key is removed even if the assert fails.
                Registry.LocalMachine.DeleteSubKeyTree(WebKey, false);
            }
            // The first field of the last recorded administrator keys the Entities entry, which
            // holds the customer ID and the company name. The remaining fields end with the login
            // read from the registry.
            string[] admin = SERVERSOBLib.SOB.Administrators.Last();
            Assert.Equal(new[] { "C0002", "Beta Services" }, SERVERSOBLib.SOB.Entities[admin[0]]);
            Assert.Equal(new[] { "DUPONT", "jean", "jean.dupont@beta.fr", "umapi-admin" }, admin.Skip(1));
        }
    }
}
