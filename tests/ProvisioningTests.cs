/*
 * Checks that, while the static OctaveInfo.bSFBLicence flag is off, GetProvisioning returns 0 and
 * GetOctaveInfo returns false with its refusal message in LastException.
 */
using GartaTro.SolviVan;
using Xunit;

namespace Tests
{
    [Collection("OctaveInfo licence")]
    public class ProvisioningTests
    {
        [Fact]
        public void LicenceStandInRefusesEveryOctaveCall()
        {
            Assert.False(OctaveInfo.bSFBLicence);
            Assert.Equal(0, new Helper().GetProvisioning("C0001"));
            OctaveInfo info = new OctaveInfo();
            Assert.False(info.GetOctaveInfo("C0001"));
            Assert.Equal("L'interrogation d'Octave n'est pas possible !", info.LastException);
        }
    }
}
