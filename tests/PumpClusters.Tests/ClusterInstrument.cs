using System;
using System.Collections.Generic;
using System.Threading;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace PumpClusters.Tests
{
    /// <summary>
    /// Connects a cluster module access to the modules of one instrument of the LabDeviceToolkit
    /// stand-in, as the cluster driver does: connector and device driver first, then the module
    /// access for the cluster configuration and InitializeDevice; at the end the cluster is
    /// terminated and the module access disposed.
    /// </summary>
    internal sealed class ClusterInstrument : IDisposable
    {
        private readonly AgilentLCDevDrv m_devDrv;
        private readonly IGenericModuleAccess m_access;

        public ClusterInstrument(string host, IGenericConfigBO configBO, Func<AgilentLCDevDrv, IGenericModuleAccess> createAccess)
        {
            var connector = new AgilentLICOPConnector();
            m_devDrv = new AgilentLCDevDrv();
            m_devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());

            ConfigBO = configBO;
            m_access = createAccess(m_devDrv);
            m_access.InitializeDevice();
        }

        public IGenericConfigBO ConfigBO { get; private set; }

        public IConfiguration Config
        {
            get { return ConfigBO.Config; }
        }

        public IGenericModuleAccess Access
        {
            get { return m_access; }
        }

        /// <summary>
        /// The reply of module <paramref name="index"/> (in the order of the module file) to an
        /// instruction or query, e.g. "RA 0000 FLOW 2.500".
        /// </summary>
        public string Send(int index, string instruction)
        {
            return m_devDrv.Send(m_devDrv.Modules[index], instruction).ToString();
        }

        /// <summary>
        /// The values of a list of module <paramref name="index"/>, e.g. "TT" (its timetable).
        /// </summary>
        public List<string> List(int index, string name)
        {
            LCReplyData reply = m_devDrv.Send(m_devDrv.Modules[index], "LIST \"" + name + "\"");
            return ((LCListData)reply.AdditionalLabDeviceData).Data[0].Values;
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
