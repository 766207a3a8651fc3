using System;
using System.Threading;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FractionCollector.ModuleAccess;
using Xunit;

namespace FractionCollector.Tests
{
    /// <summary>
    /// Connects the fraction collector module access to a module of the LabDeviceToolkit stand-in,
    /// as the driver does: connector and device driver first, then InitializeDevice; at the end the
    /// module is terminated and the module access disposed.
    /// </summary>
    internal sealed class TestInstrument : IDisposable
    {
        public TestInstrument(string host, string serial, Action<FractionCollectorConfig> configure = null)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            ConfigBO = FractionCollector.CreateConfigBO();
            ConfigBO.Config.SerialNumber = serial;
            if (configure != null)
            {
                configure(ConfigBO.Config);
            }
            Access = new FractionCollectorModuleAccess(devDrv, ConfigBO.Config);
            ((IGenericModuleAccess)Access).InitializeDevice();
        }

        public FractionCollectorConfigBO ConfigBO { get; private set; }

        public FractionCollectorModuleAccess Access { get; private set; }

        public void Dispose()
        {
            ((IGenericModuleAccess)Access).TerminateDevice(new string[0]);
            Access.Dispose();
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
