/*
 * Wraps one connected sampler for a test. The constructor connects a connector to the given host
 * and hands the device driver, plus a fresh configuration carrying the given serial, to
 * SamplerModuleAccess. It then initializes the device and blocks until the connection state is
 * Connected. Dispose terminates the device before disposing the module access, and WaitFor is the
 * polling helper the tests share.
 */
using System;
using System.Threading;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.ModuleAccess;
using Xunit;

namespace Sampler.Tests
{
    /// <summary>
    /// Connects the sampler module access to an autosampler of the LabDeviceToolkit stand-in, as
    /// the sampler driver does: connector and device driver first, then InitializeDevice; at the
    /// end the module is terminated and the module access disposed.
    /// </summary>
    internal sealed class SamplerInstrument : IDisposable
    {
        private readonly SamplerModuleAccess m_moduleAccess;

        public SamplerInstrument(string host, string serial)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            // A 30 second timeout goes into the address string, and Connect must succeed before
            // any module access is created.
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            ConfigBO = SamplerServices.CreateConfigBO();
            ConfigBO.Config.SerialNumber = serial;
            // The serial is set on the configuration before the module access is created with it.
            m_moduleAccess = new SamplerModuleAccess(devDrv, ConfigBO);
            Access.InitializeDevice();
            // Polls until the state is Connected, so no test starts issuing commands to a device
            // that is not yet connected.
            WaitFor(() => Access.ConnectionState == DeviceConnectionStates.Connected);
        }

        public SamplerConfigBO ConfigBO { get; private set; }

        /// <summary>
        /// Same object as Access, typed as the concrete class for calls such as
        /// DownloadPretreatment.
        /// </summary>
        public SamplerModuleAccess ModuleAccess
        {
            get { return m_moduleAccess; }
        }

        public IGenericModuleAccess Access
        {
            get { return m_moduleAccess; }
        }

        public void Dispose()
        {
            // Terminates the device with an empty argument array first, then disposes the module
            // access.
            Access.TerminateDevice(new string[0]);
            m_moduleAccess.Dispose();
        }

        /// <summary>
        /// Polls every 20 ms and fails the test through Assert once timeoutMs (default 10000) has
        /// passed. The condition is checked before the deadline, so a condition that is already
        /// true returns at once.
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
