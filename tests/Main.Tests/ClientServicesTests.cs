/*
 * Tests the licence service and the system-state trace on the shared core. Each test starts signed
 * out, with one user on the shared-services server. An OlssLicenseService built from the core's
 * services lives only inside each test's using block.
 */
using System;
using Agilent.ClientServices;
using Agilent.OpenLab.SharedServices;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// Licence and diagnostics jobs of part 099, with the services the ECM host creates.
    /// </summary>
    [Collection("Core")]
    public class ClientServicesTests
    {
        private readonly CoreFixture core;

        public ClientServicesTests(CoreFixture core)
        {
            this.core = core;
            core.Execute("AuthenticationService_Unauthenticate");
            SharedServicesServer.Reset();
            SharedServicesServer.AddUser("anna", "secret", "Anna Analyst", "Instrument_Run");
        }

        [Fact]
        public void LicenceRequestIsRefusedByTheLicenseServer()
        {
            // Every way of asking is refused: AcquireLicense throws, TryAcquireLicense returns
            // false with a null license, and IsLicenseAcquired stays false.
            using (var licenses = new OlssLicenseService(core.Services))
            {
                Assert.Throws<LicenseViolationException>(() => licenses.AcquireLicense("ChemStation", "1.0", "LC"));

                ILicenseInfo license;
                Assert.False(licenses.TryAcquireLicense("ChemStation", "1.0", "LC", out license));
                Assert.Null(license);
                Assert.False(licenses.IsLicenseAcquired("ChemStation", "1.0"));
            }
        }

        [Fact]
        public void SystemStateTellsWhoIsSignedInWhereAndWhichLicencesAreHeld()
        {
            // Signing in first puts anna and the host into the gathered state; the
            // consumed-licences record is expected empty because no licence was acquired.
            Assert.True(core.Execute("AuthenticationService_Authenticate \"http://localhost/\", \"\", \"anna\", \"secret\""));
            using (var licenses = new OlssLicenseService(core.Services))
            {
                var state = CoreFixture.GatherSystemState();
                Assert.Contains("<UserName>anna</UserName>", state);
                Assert.Contains("<HostUrl>http://localhost/</HostUrl>", state);
                Assert.Contains("<HostName>localhost</HostName>", state);
                Assert.Contains("<PermissionsInfoTraceRecord", state);
                Assert.Contains("<ConsumedLicensesTraceRecord xmlns=\"http://agilent.clientservices/2010/06/ConsumedLicensesTraceRecord\"><Licenses /></ConsumedLicensesTraceRecord>", state);
            }
        }
    }
}
