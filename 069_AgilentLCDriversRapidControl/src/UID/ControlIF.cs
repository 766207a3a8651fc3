/*
 * Control interface for the "G1390B" module. It binds the generic base to the UID configuration,
 * method and status objects and to UIDModuleAccess. For signal ID 0, monitor, chromatogram and aux
 * data are read straight from the module access signal buffer. Each value is then rescaled by the
 * buffer's conversion factor divided by the trace's YAxisMultiplier. Other signal IDs go to the
 * base class. For traces with SignalIndex 1, the names and units are rebuilt from the analog-in
 * signal unit in the configuration.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.UID.ModuleAccess;

namespace Agilent.LCDrivers.RapidControl.UID
{
    public class ControlIF :
        ControlIFBase<UIDConfigBO, UIDMethodBO, UIDStatusBO, UIDModuleAccess>
    {
        public ControlIF()
            : base("G1390B")
        {
        }
        protected override IBOService BOService
        {
            get
            {
                return Services.Service;
            }
        }

        /// <summary>
        /// The module access is built from the device driver and the current ConfigBO, so it works
        /// on the same configuration object that merges update.
        /// </summary>
        protected override UIDModuleAccess CreateModuleAccess()
        {
            return new UIDModuleAccess(m_LCDevDrv, this.ConfigBO);
        }

        protected override void OnMergeConfigChanges(UIDConfigBO newConfigBo)
        {
            base.OnMergeConfigChanges(newConfigBo);
            // After the base merge, CopyFrom is called on the existing Config with the new one.
            // The Config reference is not replaced, so holders of this.ConfigBO keep the same
            // object.
            this.ConfigBO.Config.CopyFrom(newConfigBo.Config);

        }//OnMergeConfigChanges

        protected override void OnGetMonitorData(int SignalID, out System.Collections.Generic.List<double> timepoints,
            out System.Collections.Generic.List<double> datapoints, out bool containsStart, out int startIndex)
        {
            // Only signal ID 0 is read and scaled here; every other ID uses the base
            // implementation unchanged.
            if (SignalID == 0)
            {
                // The trace properties are indexed by SignalID, which is 0 on this path.
                var signalProp = ConfigBO.Config.MonitorTraces[SignalID];
                ModuleAccess.m_Signalbuffer.GetMonitorData(SignalID, out timepoints, out datapoints, out containsStart, out startIndex, out var rawLsbToAbsolureUnit);
                // Example: a raw factor of 0.5 with a YAxisMultiplier of 1000 gives 0.0005, so a
                // buffered value of 2000 becomes 1.0.
                double lsbToMicroAbsoluteUnit = rawLsbToAbsolureUnit * (1.0 / signalProp.YAxisMultiplier);
                // The list from the buffer is scaled in place; an empty list is returned as it is.
                for (int i = 0; i < datapoints.Count; i++)
                {
                    datapoints[i] *= lsbToMicroAbsoluteUnit;
                } //for
            }
            else
            {
                base.OnGetMonitorData(SignalID, out timepoints, out datapoints, out containsStart, out startIndex);
            }//else
        }//OnGetMonitorData

        /// <summary>
        /// Uses the same scaling as monitor data but with the chromatogram trace properties.
        /// endOfData passes through unchanged.
        /// </summary>
        protected override void OnGetChromData(int SignalID, out System.Collections.Generic.List<double> chromdata, out bool endOfData)
        {
            if (SignalID == 0)
            {
                var signalProp = ConfigBO.Config.ChromTraces[SignalID];
                ModuleAccess.m_Signalbuffer.GetChromData(SignalID, out chromdata, out endOfData, out var rawLsbToAbsolureUnit);
                double lsbToMicroAbsoluteUnit = rawLsbToAbsolureUnit * (1.0 / signalProp.YAxisMultiplier);
                for (int i = 0; i < chromdata.Count; i++)
                {
                    chromdata[i] *= lsbToMicroAbsoluteUnit;
                }//for
            }
            else
            {
                base.OnGetChromData(SignalID, out chromdata, out endOfData);
            }//else
        }

        /// <summary>
        /// Uses the same scaling as monitor data but with the aux trace properties and with the
        /// buffer's timepoints left unscaled.
        /// </summary>
        protected override void OnGetAuxData(int SignalID, out System.Collections.Generic.List<double> timepoints,
            out System.Collections.Generic.List<double> datapoints, out bool endOfData)
        {
            if (SignalID == 0)
            {
                var signalProp = ConfigBO.Config.AuxTraces[SignalID];
                ModuleAccess.m_Signalbuffer.GetAuxData(SignalID, out timepoints, out datapoints, out endOfData, out var rawLsbToAbsolureUnit);
                double lsbToMicroAbsoluteUnit = rawLsbToAbsolureUnit * (1.0 / signalProp.YAxisMultiplier);
                for (int i = 0; i < datapoints.Count; i++)
                {
                    datapoints[i] *= lsbToMicroAbsoluteUnit;
                }//for
            }
            else
            {
                base.OnGetAuxData(SignalID, out timepoints, out datapoints, out endOfData);
            }//else
        }//OnGetAuxData

        protected override string GetMonitorTraceName(IConfigSignalProperties property)
        {
            string rv = base.GetMonitorTraceName(property);         // use default but add [signal unit] if analog in signal
            // For SignalIndex 1 the base name is replaced entirely. Example: DisplayName "UID",
            // TraceName "Analog In" and unit "mV" give "UID: Analog In (mV)".
            if (property.SignalIndex == 1)
            {
                rv = ConfigBO.Config.DisplayName + ": " + property.TraceName + " (" + ConfigBO.Config.AnalogInSource.AnalogInSignalUnit + ")";
            }
            return rv;
        }

        protected override string GetMonitorSignalID(IConfigSignalProperties property)
        {
            string rv = base.GetMonitorSignalID(property);
            if (property.SignalIndex == 1)
            {
                // Same pattern as the trace name but without the display-name prefix, for example
                // "Analog In (mV)".
                rv = property.TraceName + " (" + ConfigBO.Config.AnalogInSource.AnalogInSignalUnit + ")";
            }
            return rv;
        }

        protected override string GetMonitorTraceDisplayUnit(IConfigSignalProperties property)
        {
            string rv = base.GetMonitorTraceDisplayUnit(property);
            if (property.SignalIndex == 1)
            {
                // The display unit for SignalIndex 1 is the configured analog-in unit itself.
                rv = ConfigBO.Config.AnalogInSource.AnalogInSignalUnit;
            }
            return rv;
        }
    }
}
