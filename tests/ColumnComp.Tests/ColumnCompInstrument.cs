using System;
using System.Threading;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.ModuleAccess;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace ColumnComp.Tests
{
    /// <summary>
    /// Connects the column compartment module access to a compartment of the LabDeviceToolkit
    /// stand-in, as the column compartment driver does: connector and device driver first, then
    /// InitializeDevice; at the end the module is terminated and the module access disposed.
    /// </summary>
    internal sealed class ColumnCompInstrument : IDisposable
    {
        private readonly ColumnCompModuleAccess m_moduleAccess;

        public ColumnCompInstrument(string host, string serial)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            ConfigBO = ColumnCompServices.CreateConfigBO("G1316C");
            ConfigBO.Config.SerialNumber = serial;
            // The compartments of the stand-in hold the 6 port/2 position valve option.
            ConfigBO.Config.IsColumnSwitchingValveInstalled = true;
            ConfigBO.Config.ColumnValveVersion = ValveVersionEnum.Item6Port2Positions;
            m_moduleAccess = new ColumnCompModuleAccess(devDrv, ConfigBO.Config);
            Access.InitializeDevice();
            WaitFor(() => Access.ConnectionState == DeviceConnectionStates.Connected);
        }

        public ColumnCompConfigBO ConfigBO { get; private set; }

        public ColumnCompModuleAccess ModuleAccess
        {
            get { return m_moduleAccess; }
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
