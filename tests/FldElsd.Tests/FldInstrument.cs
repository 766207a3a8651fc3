using System;
using System.Threading;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.ModuleAccess;
using Xunit;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FldElsd.Tests
{
    /// <summary>
    /// Connects the fluorescence detector's module access to a module of the LabDeviceToolkit
    /// stand-in as the detector driver does: connector and device driver, the configuration of the
    /// module type from the business object service, then InitializeDevice; at the end the module
    /// is terminated and the module access disposed.
    /// </summary>
    internal sealed class FldInstrument : IDisposable
    {
        private readonly FldModuleAccess m_moduleAccess;

        public FldInstrument(string host, string moduleType, string serial)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            ConfigBO = (FldConfigBO)((IConfigBOService)Services.Service).Create(null, moduleType);
            ConfigBO.Config.SerialNumber = serial;
            m_moduleAccess = new FldModuleAccess(devDrv, ConfigBO);
            Access.InitializeDevice();
        }

        public FldConfigBO ConfigBO { get; private set; }

        public IGenericModuleAccess Access
        {
            get { return m_moduleAccess; }
        }

        public FldStatus Status
        {
            get { return (FldStatus)Access.GetDeviceStatus(); }
        }

        public void Dispose()
        {
            Access.TerminateDevice(new string[0]);
            m_moduleAccess.Dispose();
        }

        public static void WaitFor(Func<bool> condition, int timeoutMs = 10000, [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "condition of line " + line + " not reached in time");
                Thread.Sleep(20);
            }
        }
    }
}
