using System.Linq;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace Dad.Tests
{
    /// <summary>
    /// The detector's module access against detectors of the LabDeviceToolkit stand-in.
    /// </summary>
    public class ModuleAccessTests
    {
        [Fact]
        public void ConnectsAndFollowsTheLampAndReadyStates()
        {
            using (var instrument = new DadInstrument("dad-states", "G1315C", "DE00000011"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                Assert.Equal(DeviceReadyStates.NotReady, access.ReadyState);

                access.GetSystemReady();
                DadInstrument.WaitFor(() => access.ReadyState == DeviceReadyStates.Ready);
                var status = (DadStatus)access.GetDeviceStatus();
                Assert.Equal(DadUVLampStateEnum.On, status.UVLampState);
            }
        }
    }
}
