/*
 * Connects a FlexCube module to the RapidControl control-interface base class by supplying its
 * business-object service, its module access object and its config merge step, and serves spectrum
 * monitor traces and UV spectrum run traces. Each trace request takes a read lock on DataLock. It
 * then reads descriptors from the module access's signal buffer at a zero-based index, traceNumber
 * - 1, and wraps them in helper objects. Axis and naming metadata come from the shared ConfigBO.
 * Monitor trace names and signal IDs first try a module-specific signal description and fall back
 * to the base-class values when that description is empty.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FlexCube.ModuleAccess;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.DataHelper;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.DriverBase.DriverLibrary;
using FlexCubeBO = Agilent.LCDrivers.FlexCube.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
    /// <summary>
    /// Implementation of IRCControlIF for ControlIF for LC devices.
    /// </summary>
    /// <targetFramework>4.0</targetFramework>
    public class ControlIF : RCDriverBase.ControlIFBase<FlexCubeConfigBO, FlexCubeMethodBO, FlexCubeStatusBO, FlexCubeModuleAccess>,
        IRCControlUVSpectrumTraces, IRCControlSpectraMonitorTrace
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ControlIF()
            : base("G4227A")
        {
        }

        /// <summary>
        /// Override to customized the BO service (BOService) for LC device driver
        /// </summary>
        protected override IBOService BOService
        {
            // FlexCubeBO is a type-name alias, so every read returns the same static
            // Services.Service value.
            get { return FlexCubeBO.Services.Service; }
        }

        /// <summary>
        /// The base merge runs first. The new settings are then copied into the active ConfigBO, so
        /// later reads of display name, trace units and multipliers see the merged values.
        /// </summary>
        protected override void OnMergeConfigChanges(FlexCubeConfigBO newConfig)
        {
            base.OnMergeConfigChanges(newConfig);

            // activate new settings
            ConfigBO.Config.CopyFrom(newConfig.Config);
        }

        /// <summary>
        /// The module access is given the current ConfigBO, so it and this class share one config
        /// object.
        /// </summary>
        protected override FlexCubeModuleAccess CreateModuleAccess()
        {
            return new FlexCubeModuleAccess(m_LCDevDrv, ConfigBO);
        }

        #region IRCControlSpectraTraces Members

        /// <summary>
        /// returns data of spectrum monitor traces
        /// </summary>
        public void GetSpectraMonitorTraceData(int traceNumber, out IRCMonitorTraceDataInfo signalInfo, out IRCMonitoringSpectra[] data)
        {
            // The read lock covers both the buffer read and the config reads, so the data and its
            // metadata come from one locked view; leaving the using block releases it.
            using (LockedReadAccess access = new LockedReadAccess(DataLock))
            {
                // data stays null when there is no module access or no signal buffer, but
                // signalInfo is still filled from config below.
                data = null;
                UVSpectraMonitorTraceDataInfoHelper spectraTraceDataInfoHelper = new UVSpectraMonitorTraceDataInfoHelper();
                bool hasStartData = false;
                int startIndex = 0;
                if (ModuleAccess != null)
                {
                    if (ModuleAccess.m_Signalbuffer != null)
                    {
                        List<SpectrumMonitorDescriptor> sramList;
                        // Callers number traces from 1, while the buffer and config index from 0:
                        // traceNumber 1 reads buffer index 0 and SpectraMonitorTraces[0].
                        ModuleAccess.m_Signalbuffer.GetSpectraMonitorData(traceNumber - 1, out sramList, out hasStartData, out startIndex);
                        List<IRCMonitoringUVSpectra> mondataList = new List<IRCMonitoringUVSpectra>();
                        // Descriptors are copied field by field into helper objects in buffer
                        // order, so data[i] matches sramList[i].
                        foreach (SpectrumMonitorDescriptor sram in sramList)
                        {
                            MonitoringUVSpectraDataHelper mondata = new MonitoringUVSpectraDataHelper();
                            mondata.DataStream = sram.DataStream;
                            mondata.SpectrumWavelengthStart = sram.SpectrumWavelengthStart;
                            mondata.SpectrumWavelengthStep = sram.SpectrumWavelengthStep;
                            mondata.SpectrumWavelengthTo = sram.SpectrumWavelengthTo;
                            mondata.Time = sram.Time;
                            mondataList.Add(mondata);
                        }
                        data = mondataList.ToArray();
                    }
                }

                // The name is display name, trace name and unit string in parentheses; for
                // example, display "Cube", trace "Pressure" and unit "bar" give "Cube: Pressure
                // (bar)".
                spectraTraceDataInfoHelper.TraceName = ConfigBO.Config.DisplayName + ": " + ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].TraceName + " (" + ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].YAxisUnit.GetUnitString() + ")";
                spectraTraceDataInfoHelper.YAxisTitle = ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].YAxisUnit.GetUnitString();
                spectraTraceDataInfoHelper.YAxisMult = ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].YAxisMultiplier;
                spectraTraceDataInfoHelper.XAxisTitle = ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].XAxisUnit.GetUnitString();
                spectraTraceDataInfoHelper.XAxisMult = ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].XAxisMultiplier;
                // ContainsStart and StartIndex pass through the flags that GetSpectraMonitorData
                // returned for this same locked read.
                spectraTraceDataInfoHelper.ContainsStart = hasStartData;
                spectraTraceDataInfoHelper.StartIndex = startIndex;
                spectraTraceDataInfoHelper.SignalIndex = ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].SignalIndex;
                spectraTraceDataInfoHelper.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                // SignalID matches TraceName without the display-name prefix, for example
                // "Pressure (bar)".
                spectraTraceDataInfoHelper.SignalID = ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].TraceName + " (" + ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].YAxisUnit.GetUnitString() + ")";
                // no DetectorPositionID available on FF device because of missing flow path info
                spectraTraceDataInfoHelper.DetectorPositionID = string.Empty;
                signalInfo = spectraTraceDataInfoHelper;
            }
        }

        public void GetUVSpectrumRunTraceDataStartOffset(int traceNumber, out double offSetTime)
        {
            // Every trace number gets an offset of zero.
            offSetTime = 0;
        }

        #endregion

        #region IRCControlUVSpectraTraces Members

        public void GetUVSpectrumRunTraceData(int traceNumber, out IRCUVSpectra[] uvSpectraArray, out IRCUVSpectrumTraceDataInfo traceDataInfo)
        {
            using (LockedReadAccess access = new LockedReadAccess(DataLock))
            {
                // A new info object is created on each call, and its EndOfData comes straight from
                // the buffer's hasEnd flag.
                traceDataInfo = new UVSpectrumTraceDataInfo();
                List<SpectrumDescriptor> sramList;
                bool hasEnd;
                // This uses the same 1-based to 0-based mapping as GetSpectraMonitorTraceData,
                // under the same read lock.
                ModuleAccess.m_Signalbuffer.GetSpectraData(traceNumber - 1, out sramList, out hasEnd);
                traceDataInfo.EndOfData = hasEnd;
                List<IRCUVSpectra> uvSpectraArrayHelper = new List<IRCUVSpectra>();
                foreach (SpectrumDescriptor sram in sramList)
                { }
                uvSpectraArray = uvSpectraArrayHelper.ToArray();
            }
        }
        #endregion

        /// <summary>
        /// A non-empty description gets the display name as a prefix, for example "Cube: X".
        /// Otherwise the base-class name is returned unchanged.
        /// </summary>
        protected override string GetMonitorTraceName(IConfigSignalProperties property)
        {
            string traceName = GetMonitorSignalDescription(property);
            string defaultName = base.GetMonitorTraceName(property);
            if (!string.IsNullOrEmpty(traceName))
            {
                return ConfigBO.Config.DisplayName + ": " + traceName;
            }
            return defaultName;
        }

        /// <summary>
        /// Unlike the trace name, the ID uses the description without the display-name prefix. It
        /// falls back to the base-class ID only when the description is null or empty.
        /// </summary>
        protected override string GetMonitorSignalID(IConfigSignalProperties property)
        {
            string result = GetMonitorSignalDescription(property);
            if (string.IsNullOrEmpty(result))
            {
                return base.GetMonitorSignalID(property);
            }
            return result;
        }

        /// <summary>
        /// OnGetModuleUnitHelper runs on every call, even when the device is disconnected. A
        /// description is looked up only when the device is connected and the property has a signal
        /// index.
        /// </summary>
        private string GetMonitorSignalDescription(IConfigSignalProperties property)
        {
            string result = string.Empty;
            OnGetModuleUnitHelper();

            if (StatusBO.Status.ConnectionState == DeviceConnectionStates.Connected && property.SignalIndexSpecified)
            {
                switch (property.SignalIndex)
                {
                    // Each signal index reaches this default branch, so the description stays
                    // empty and both callers use their base-class values.
                    default:
                        result = string.Empty;
                        break;
                }
            }
            return result;
        }
    }
}
