using System;
using System.Threading;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UibValve.Tests
{
    /// <summary>
    /// Connects a module access to a module of the LabDeviceToolkit stand-in as the instrument
    /// driver does: connector and device driver first, then the module access for the module's
    /// configuration and InitializeDevice; at the end the module is terminated and the module
    /// access disposed.
    /// </summary>
    internal sealed class ModuleInstrument : IDisposable
    {
        private readonly IGenericModuleAccess m_access;

        public ModuleInstrument(string host, IBOService service, string moduleType, string serial,
            Func<AgilentLCDevDrv, IGenericConfigBO, IGenericModuleAccess> createAccess, Action<IConfiguration> configure = null)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            IGenericConfigBO configBO = ((IConfigBOService)service).Create(null, moduleType);
            ((ILCConfiguration)configBO.Config).SerialNumber = serial;
            if (configure != null)
            {
                configure(configBO.Config);
            }
            m_access = createAccess(devDrv, configBO);
            m_access.InitializeDevice();
        }

        public IGenericModuleAccess Access
        {
            get { return m_access; }
        }

        public void Dispose()
        {
            m_access.TerminateDevice(new string[0]);
            ((IDisposable)m_access).Dispose();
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
