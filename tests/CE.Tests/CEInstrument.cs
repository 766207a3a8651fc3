using System;
using System.Threading;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.ModuleAccess;
using Agilent.LCDrivers.Common.ModuleAccess;
using Xunit;

namespace CE.Tests
{
    /// <summary>
    /// Connects the CE module access to a CE module of the LabDeviceToolkit stand-in, as the CE
    /// driver does: connector and device driver first, then InitializeDevice; at the end the module
    /// is terminated and the module access disposed.
    /// </summary>
    internal sealed class CEInstrument : IDisposable
    {
        private readonly CEModuleAccess m_moduleAccess;

        public CEInstrument(string host, string serial)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            CEConfigBO configBO = CE.CreateConfigBO();
            configBO.Config.SerialNumber = serial;
            m_moduleAccess = new CEModuleAccess(devDrv, configBO);
            Access.InitializeDevice();
        }

        public IGenericModuleAccess Access
        {
            get { return m_moduleAccess; }
        }

        public CEModuleAccess CEAccess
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
