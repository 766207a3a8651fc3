using System;
using System.Threading;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FlexCube.ModuleAccess;
using Xunit;

namespace FlexCube.Tests
{
    /// <summary>
    /// Connects the FlexCube module access to a FlexCube of the LabDeviceToolkit stand-in, as the
    /// FlexCube driver does: connector and device driver first, then InitializeDevice; at the end
    /// the module is terminated and the module access disposed.
    /// </summary>
    internal sealed class TestInstrument : IDisposable
    {
        private readonly FlexCubeModuleAccess m_moduleAccess;

        public TestInstrument(string host, string serial)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            FlexCubeConfigBO configBO = FlexCube.CreateConfigBO();
            configBO.Config.SerialNumber = serial;
            m_moduleAccess = new FlexCubeModuleAccess(devDrv, configBO);
            Access.InitializeDevice();
        }

        public IGenericModuleAccess Access
        {
            get { return m_moduleAccess; }
        }

        public void Dispose()
        {
            Access.TerminateDevice(new string[0]);
            m_moduleAccess.Dispose();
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
