using System;
using System.Collections.Generic;
using System.Threading;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.ModuleAccess;
using Xunit;

namespace Pump.Tests
{
    /// <summary>
    /// Connects the pump module access to a pump of the LabDeviceToolkit stand-in, as the pump
    /// driver does: connector and device driver first, the emulation target sampler the system
    /// names, then InitializeDevice; at the end the module is terminated and the access disposed.
    /// </summary>
    internal sealed class PumpInstrument : IDisposable
    {
        private readonly PumpModuleAccess m_moduleAccess;
        private readonly AgilentLCDevDrv m_devDrv;

        public PumpInstrument(string host, string serial)
        {
            var connector = new AgilentLICOPConnector();
            m_devDrv = new AgilentLCDevDrv();
            m_devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            ConfigBO = Pump.CreateConfigBO();
            ConfigBO.Config.SerialNumber = serial;
            m_moduleAccess = new PumpModuleAccess(m_devDrv, ConfigBO.Config);
            m_moduleAccess.SetSamplerConfig(true, "G1367E", 100, 3);
            Access.InitializeDevice();
            Assert.True(Access.ConnectionState == Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Online, string.Join("|", Access.OfflineDescriptionList));
        }

        public PumpConfigBO ConfigBO { get; private set; }

        public IGenericModuleAccess Access
        {
            get { return m_moduleAccess; }
        }

        /// <summary>
        /// The values of a list of the module, e.g. "TT" (its timetable).
        /// </summary>
        public List<string> List(string name)
        {
            LCReplyData reply = m_devDrv.Send(m_devDrv.Modules[0], "LIST \"" + name + "\"");
            return ((LCListData)reply.AdditionalLabDeviceData).Data[0].Values;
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
