/*
 * Opens a connection to a detector host, builds the configuration business object for the module
 * type with the serial number, and wraps both in the module access, which is initialized and then
 * polled until it is online. Tests read the module's status and configuration through the
 * properties. Dispose terminates the device before disposing the access.
 */
using System;
using System.Threading;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.Vwd.ModuleAccess;
using Xunit;

namespace VwdRid.Tests
{
    /// <summary>
    /// Connects the detector module access to a detector of the LabDeviceToolkit stand-in, as the
    /// detector driver does: connector and device driver first, then InitializeDevice; at the end
    /// the module is terminated and the module access disposed.
    /// </summary>
    internal sealed class VwdInstrument : IDisposable
    {
        private readonly VwdModuleAccess m_moduleAccess;

        public VwdInstrument(string host, string moduleType, string serial)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            // A failed Connect fails the test before any business object is made.
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            ConfigBO = DriverServices.CreateVwdConfigBO(moduleType);
            ConfigBO.Config.SerialNumber = serial;
            m_moduleAccess = new VwdModuleAccess(devDrv, ConfigBO);
            Access.InitializeDevice();
            // Construction blocks until the access reports Online and fails the test after the
            // default 10 seconds.
            WaitFor(() => Access.ConnectionState == DeviceConnectionStates.Online);
        }

        public VwdConfigBO ConfigBO { get; private set; }

        public IGenericModuleAccess Access
        {
            get { return m_moduleAccess; }
        }

        public VwdStatus Status
        {
            get { return (VwdStatus)Access.GetDeviceStatus(); }
        }

        public void Dispose()
        {
            Access.TerminateDevice(new string[0]);
            m_moduleAccess.Dispose();
        }

        /// <summary>
        /// Polls every 20 ms and fails through Assert instead of returning false; a condition that
        /// is already true returns at once, and the default 10000 ms allows about 500 polls.
        /// </summary>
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
