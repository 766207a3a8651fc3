using System;
using System.Threading;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using ModuleAccess.Tests.TestModule;
using Xunit;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModuleAccess.Tests
{
    /// <summary>
    /// Connects the test module's module access to a module of the LabDeviceToolkit stand-in, as
    /// the instrument driver does: connector and device driver first, then InitializeDevice; at
    /// the end the module is terminated and the module access disposed.
    /// </summary>
    internal sealed class TestInstrument : IDisposable
    {
        private readonly TestModuleAccess m_moduleAccess;
        private readonly AgilentLICOPConnector m_connector;

        public TestInstrument(string host, string serial)
        {
            var connector = m_connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            var configBO = (TestConfigBO)TestService.Instance.Create(null, TestXml.ModuleType);
            configBO.Config.SerialNumber = serial;
            m_moduleAccess = new TestModuleAccess(devDrv, configBO.Config);
            Access.InitializeDevice();
        }

        public IGenericModuleAccess Access
        {
            get { return m_moduleAccess; }
        }

        public IConnect Connector
        {
            get { return m_connector; }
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
