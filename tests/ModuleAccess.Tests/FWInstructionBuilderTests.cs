using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using ModuleAccess.Tests.TestModule;
using Xunit;

namespace ModuleAccess.Tests
{
    public class FWInstructionBuilderTests
    {
        private static TestMethod NewMethod()
        {
            var configBO = (IGenericConfigBO)TestService.Instance.Create(null, TestXml.ModuleType);
            var methodBO = (TestMethodBO)TestService.Instance.Create((IConfiguration)configBO.GetType().GetProperty("Config").GetValue(configBO, null));
            return methodBO.Method;
        }

        /// <summary>
        /// The simple instructions of the rules carry the method's plain settings, the complex
        /// ones the stop and post time; the instructions turn back into the same method.
        /// </summary>
        [Fact]
        public void MethodToFirmwareAndBack()
        {
            TestMethod method = NewMethod();
            method.Flow = 1.5;
            method.LampOn = true;
            method.StopTime.StopTimeMode = StopTimeModeEnum.On;
            method.StopTime.StopTimeValue = 2.5;
            var builder = new FWInstructionBuilder<TestMethod>(null, TestModuleAccess.Method2FW);

            var commands = new List<string>();
            Assert.True(builder.MethodToFirmware(method, commands));
            Assert.Equal(new[] { "FLOW 1.5", "LAMP 1", "STPT 2.50", "POST 0.00" }, commands);

            TestMethod uploaded = NewMethod();
            Assert.True(builder.FirmwareToMethod(uploaded, commands));
            Assert.Equal(1.5, uploaded.Flow);
            Assert.True(uploaded.LampOn);
            Assert.Equal(StopTimeModeEnum.On, uploaded.StopTime.StopTimeMode);
            Assert.Equal(2.5, uploaded.StopTime.StopTimeValue);
        }

        /// <summary>
        /// A command without parameters is read back as a name without parameters.
        /// </summary>
        [Fact]
        public void ACommandWithoutParametersIsReadBack()
        {
            TestMethod uploaded = NewMethod();
            var builder = new FWInstructionBuilder<TestMethod>(null, TestModuleAccess.Method2FW);

            Assert.True(builder.FirmwareToMethod(uploaded, new List<string> { "FLOW 1.5", "LAMP 1", "STPT 2.50", "POST 0.00", "STOP " }));
            Assert.Equal(1.5, uploaded.Flow);
        }

        /// <summary>
        /// Against the method on the device only the simple instructions whose values differ are
        /// sent.
        /// </summary>
        [Fact]
        public void OnlyChangedSimpleInstructionsAreSentAgainstTheDeviceMethod()
        {
            TestMethod device = NewMethod();
            device.Flow = 1.0;
            TestMethod download = NewMethod();
            download.Flow = 2.0;
            var builder = new FWInstructionBuilder<TestMethod>(null, TestModuleAccess.Method2FW);

            var commands = new List<string>();
            Assert.True(builder.MethodToFirmware(download, device, false, commands));

            Assert.Contains("FLOW 2", commands);
            Assert.DoesNotContain(commands, c => c.StartsWith("LAMP"));
        }
    }
}
