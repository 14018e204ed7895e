using Xunit;

namespace meldanix.tests.Asapi
{
    // 005_asapi: the engine's licence check, through the SWIG glue (pending exception) as the
    // program calls it.
    public class AsapiTests
    {
        [Fact]
        public void LicenceRefusalReachesCSharpAsAuthenticationFailed()
        {
            var e = Assert.Throws<AuthenticationFailed>(() => asapi.asapicsharp.checkAuthentication());
            Assert.NotEmpty(e.Message);
            // The pending slot is emptied by the throw: the next call starts clean.
            Assert.Throws<AuthenticationFailed>(() => asapi.asapicsharp.checkAuthentication());
        }
    }
}
