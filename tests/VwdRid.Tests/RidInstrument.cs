using System;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.Rid.ModuleAccess;
using Xunit;

namespace VwdRid.Tests
{
    /// <summary>
    /// Connects the refractive index detector module access to a detector of the LabDeviceToolkit
    /// stand-in, as the detector driver does; at the end the module is terminated and the module
    /// access disposed.
    /// </summary>
    internal sealed class RidInstrument : IDisposable
    {
        private readonly RidModuleAccess m_moduleAccess;

        public RidInstrument(string host, string serial)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            ConfigBO = DriverServices.CreateRidConfigBO();
            ConfigBO.Config.SerialNumber = serial;
            m_moduleAccess = new RidModuleAccess(devDrv, ConfigBO);
            Access.InitializeDevice();
            VwdInstrument.WaitFor(() => Access.ConnectionState == DeviceConnectionStates.Online);
        }

        public RidConfigBO ConfigBO { get; private set; }

        public IGenericModuleAccess Access
        {
            get { return m_moduleAccess; }
        }

        public RidStatus Status
        {
            get { return (RidStatus)Access.GetDeviceStatus(); }
        }

        public void Dispose()
        {
            Access.TerminateDevice(new string[0]);
            m_moduleAccess.Dispose();
        }
    }
}
