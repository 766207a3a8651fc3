using System;
using System.Collections.Generic;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.NonLCDrivers.Elsd.ModuleAccess;

namespace FldElsd.Tests
{
    /// <summary>
    /// Connects the light scattering detector's module access to a detector of the device
    /// component stand-in as the detector driver does: configuration (with the serial port) and
    /// method from the business object service, the module access with the configured traces,
    /// then InitializeDevice; at the end the device is terminated. The module events are kept.
    /// </summary>
    internal sealed class ElsdInstrument : IDisposable
    {
        public ElsdInstrument(string comPort)
        {
            ConfigBO = ElsdBo.Config();
            ConfigBO.Config.ComPort = comPort;
            MethodBO = ElsdBo.Method(ConfigBO);
            Events = new List<string>();
            Access = new ElsdModuleAccess(ConfigBO.Config.ChromTraces, ConfigBO.Config.AuxTraces, ConfigBO.Config.MonitorTraces, null, ConfigBO, MethodBO);
            Access.LogModuleEvent += (sender, e) => { lock (Events) { Events.Add(e.EventText); } };
            Access.InitializeDevice();
        }

        public ElsdConfigBO ConfigBO { get; private set; }

        public ElsdMethodBO MethodBO { get; private set; }

        public ElsdModuleAccess Access { get; private set; }

        public List<string> Events { get; private set; }

        public ElsdStatus Status
        {
            get { return Access.StatusBO.Status; }
        }

        public void Dispose()
        {
            Access.TerminateDevice();
        }
    }
}
