using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace FractionCollector.Tests
{
    /// <summary>
    /// The fraction collector module access against fraction collectors of the LabDeviceToolkit
    /// stand-in.
    /// </summary>
    public class ModuleAccessTests
    {
        [Fact]
        public void ConnectsAndReadsTheModuleStatus()
        {
            using (var instrument = new TestInstrument("fc-connect", "DE64000001"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
            }
        }
    }
}
