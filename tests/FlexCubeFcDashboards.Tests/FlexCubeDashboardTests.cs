/*
 * Checks that the left valve assembly view model follows the lock state of the status it was
 * configured with. The status BO is serialized, the ValveLeft lock is rewritten in the XML text
 * and deserialized, and IsAssemblyLocked and ToolTip are compared without configuring the assembly
 * again.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.FlexCube;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Xunit;

namespace FlexCubeFcDashboards.Tests
{
    /// <summary>
    /// The FlexCube status view's valve assembly takes its lock from the status XML (no WPF needed).
    /// </summary>
    public class FlexCubeDashboardTests
    {
        [Fact]
        public void ValveAssemblyShowsTheLockOfTheStatusXml()
        {
            var configBO = (FlexCubeConfigBO)((IConfigBOService)Services.Service).Create(null, "G4227A");
            var statusBO = (FlexCubeStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            var assembly = new LeftValveAssemblyViewModel();
            assembly.SetConfiguration(configBO.Config, statusBO.Status);
            Assert.False(assembly.IsAssemblyLocked);

            string xml = statusBO.SerializeCurrentStatus();
            // The replacement relies on this exact unlocked fragment being in the serialized XML.
            // If it is not, nothing is replaced and the locked assert fails with the XML as its
            // message.
            statusBO.DeserializeCurrentStatus(xml.Replace(
                "<ValveLeft><LockState><LockingDeviceName /><LockState>Unlocked</LockState>",
                "<ValveLeft><LockState><LockingDeviceName>G4226A:DE1</LockingDeviceName><LockState>Locked</LockState>"));

            Assert.True(assembly.IsAssemblyLocked, xml);
            Assert.Equal("Device is locked by G4226A:DE1", assembly.ToolTip);

            // Deserializing the original XML returns to the unlocked state and the default
            // tooltip.
            statusBO.DeserializeCurrentStatus(xml);
            Assert.False(assembly.IsAssemblyLocked);
            Assert.Equal("Click to change valve position", assembly.ToolTip);
        }
    }
}
