using System;
using System.Threading;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using ModuleAccess.Tests.TestModule;
using Xunit;

namespace ModuleAccess.Tests
{
    /// <summary>
    /// Connects the test module's module access to a module of the LabDeviceToolkit stand-in, as
    /// the instrument driver does: connector and device driver first, then InitializeDevice.
    /// </summary>
    internal static class TestInstrument
    {
        public static TestModuleAccess Connect(string host, string serial)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            var configBO = (TestConfigBO)TestService.Instance.Create(null, TestXml.ModuleType);
            configBO.Config.SerialNumber = serial;
            var access = new TestModuleAccess(devDrv, configBO.Config);
            ((IGenericModuleAccess)access).InitializeDevice();
            return access;
        }

        public static void WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "condition not reached in time");
                Thread.Sleep(20);
            }
        }
    }
}
