/*
 * Connects the detector module's signal buffer and configuration to the host framework's trace
 * interfaces. CreateModuleAccess builds the module access that owns m_Signalbuffer. The two
 * spectrum methods read from that buffer while holding a read lock on DataLock, and copy each
 * descriptor into a helper object for the caller. The monitor-trace naming overrides build a
 * description from the current method's wavelength when the device is online. When no description
 * is built, they fall back to the base names.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.Vwd.Resources;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.Vwd.ModuleAccess;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using System.Linq;

namespace Agilent.LCDrivers.RapidControl.Vwd
{
    /// <summary>
    /// This class expose the device control functionality to the RapidControl Framework.
    /// </summary>
    public class ControlIF : ControlIFBase<VwdConfigBO, VwdMethodBO, VwdStatusBO, VwdModuleAccess>,
                             IRCControlUVSpectrumTraces, IRCControlSpectraMonitorTrace
    {
        /// <summary>
        /// Passes the same fixed identifier string to the base constructor as GenericIF does.
        /// </summary>
        public ControlIF()
            : base("G1314A")
        {
        }

        /// <summary>
        /// A reference to the module specific business service
        /// </summary>
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// Create the module specific module access
        /// </summary>
        /// <returns></returns>
        protected override VwdModuleAccess CreateModuleAccess()
        {
            // m_LCDevDrv and ConfigBO come from the base class, so the returned access is bound to
            // this driver instance's device and configuration.
            return new VwdModuleAccess(m_LCDevDrv, ConfigBO);
        }

        #region IControlTraces

        #region one UV trace

        #region UV trace methods

        /// <summary>
        /// traceNumber is 1-based. For each descriptor the buffer returns, one
        /// UVSpectraVWDDataHelper is created, and the resulting array keeps the buffer's order.
        /// Unlike GetSpectraMonitorTraceData, this method does not check ModuleAccess or
        /// m_Signalbuffer for null first.
        /// </summary>
        public void GetUVSpectrumRunTraceData(int traceNumber,
                                              out IRCUVSpectra[] uvSpectraArray,
                                              out IRCUVSpectrumTraceDataInfo traceDataInfo)
        {
            List<SpectrumDescriptor> spectraList;
            bool hasEndOfData;
            // The read lock covers both the buffer fetch and the whole conversion loop, not only
            // the fetch.
            using (LockedReadAccess syncObject = new LockedReadAccess(DataLock))
            {
                traceDataInfo = new UVSpectrumTraceDataInfo();
                // Converts to the buffer's 0-based index, so trace 1 reads buffer slot 0.
                ModuleAccess.m_Signalbuffer.GetSpectraData(traceNumber - 1, out spectraList, out hasEndOfData);
                traceDataInfo.EndOfData = hasEndOfData;
                List<IRCUVSpectra> uvSpectraList = new List<IRCUVSpectra>();
                foreach (SpectrumDescriptor spec in spectraList)
                {
                    UVSpectraVWDDataHelper helper = new UVSpectraVWDDataHelper();
                    helper.DataStream = spec.DataStream;
                    // If the descriptor's wavelength values are floating point, Convert.ToInt32
                    // rounds to nearest with ties to even, so 254.5 becomes 254. The monitor path
                    // below assigns the same kind of values without conversion.
                    helper.SpectrumWavelengthStart = Convert.ToInt32(spec.SpectrumWavelengthStart);
                    helper.SpectrumWavelengthStep = Convert.ToInt32(spec.SpectrumWavelengthStep);
                    helper.SpectrumWavelengthTo = Convert.ToInt32(spec.SpectrumWavelengthTo);
                    // The elapsed time is copied as is, with no unit conversion.
                    helper.MillisecondsSinceStartOfRun = spec.TimeSpanSinceStartOfRun;
                    helper.SetPeakStatus(spec.PeakDetectorStatus);
                    uvSpectraList.Add(helper);
                }

                uvSpectraArray = uvSpectraList.ToArray();
            }
        }

        /// <summary>
        /// Every UV spectrum trace reports a zero start offset, whatever the trace number.
        /// </summary>
        public void GetUVSpectrumRunTraceDataStartOffset(int traceNumber, out double offSetTime)
        {
            offSetTime = 0.0;
        }

        #endregion

        #endregion

        #region two spectra traces methods
        /// <summary>
        /// data stays null when ModuleAccess or its buffer is missing, but signalInfo is still
        /// filled from the configuration in that case. containsStart and startIndex then keep their
        /// defaults, false and 0. The configuration entry used is SpectraMonitorTraces[traceNumber
        /// - 1], so the trace number is 1-based here as well.
        /// </summary>
        public void GetSpectraMonitorTraceData(int traceNumber,
                                               out IRCMonitorTraceDataInfo signalInfo,
                                               out IRCMonitoringSpectra[] data)
        {
            using (LockedReadAccess syncObject = new LockedReadAccess(DataLock))
            {
                data = null;
                UVSpectraMonitorTraceDataInfoHelper helper = new UVSpectraMonitorTraceDataInfoHelper();
                bool containsStart = false;
                int startIndex = 0;

                if ((ModuleAccess != null) && (ModuleAccess.m_Signalbuffer != null))
                {
                    List<SpectrumMonitorDescriptor> monitoringSpectra;
                    // The buffer reports whether the returned block contains the start of the data
                    // and where it starts. Both values go unchanged into the info helper further
                    // down.
                    ModuleAccess.m_Signalbuffer.GetSpectraMonitorData(traceNumber - 1, out monitoringSpectra,
                                                                      out containsStart, out startIndex);

                    List<IRCMonitoringUVSpectra> uvSpectraList = new List<IRCMonitoringUVSpectra>();
                    foreach (SpectrumMonitorDescriptor spec in monitoringSpectra)
                    {
                        MonitoringUVSpectraDataHelper monitorHelper = new MonitoringUVSpectraDataHelper();
                        monitorHelper.DataStream = spec.DataStream;
                        monitorHelper.SpectrumWavelengthStart = spec.SpectrumWavelengthStart;
                        monitorHelper.SpectrumWavelengthStep = spec.SpectrumWavelengthStep;
                        monitorHelper.SpectrumWavelengthTo = spec.SpectrumWavelengthTo;
                        monitorHelper.Time = spec.Time;
                        uvSpectraList.Add(monitorHelper);
                    }

                    data = uvSpectraList.ToArray();
                }

                // The name is built as display name, colon, trace name, then the unit in
                // parentheses. For example, display name "D1", trace name "Spectrum" and unit
                // string "mAU" give "D1: Spectrum (mAU)".
                helper.TraceName = ConfigBO.Config.DisplayName + ": " +
                                   ((IConfigSpectrumProperties)(ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1])).
                                       TraceName +
                                   " (" +
                                   UnitHelper.GetUnitString(
                                       ((IConfigSpectrumProperties) (ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1]))
                                           .YAxisUnit) +
                                   ")";

                // The axis titles are unit strings only, and the multipliers are copied unchanged
                // from the trace configuration.
                helper.YAxisTitle = UnitHelper.GetUnitString(
                    ((IConfigSpectrumProperties) (ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1])).YAxisUnit);
                helper.YAxisMult =
                    ((IConfigSpectrumProperties) (ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1])).YAxisMultiplier;
                helper.XAxisTitle =
                    UnitHelper.GetUnitString(((IConfigSpectrumProperties) (ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1])).XAxisUnit);
                helper.XAxisMult =
                    ((IConfigSpectrumProperties) (ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1])).XAxisMultiplier;
                helper.ContainsStart = containsStart;
                helper.StartIndex = startIndex;
                helper.SignalIndex =
                    ((IConfigSpectrumProperties) (ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1])).SignalIndex;
                helper.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                // The same text as TraceName, but without the display-name prefix.
                helper.SignalID = ((IConfigSpectrumProperties)(ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1])).TraceName + " (" +
                                   UnitHelper.GetUnitString(((IConfigSpectrumProperties)(ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1])).YAxisUnit) + ")";
                helper.DetectorPositionID = string.Empty;
                // signalInfo is assigned inside the lock, after every field has been set.
                signalInfo = helper;
            }
        }

        #endregion

        #region IControlIFBase

        /// <summary>
        /// The base name is always computed. It is replaced with "display name: description" only
        /// when GetMonitorSignalDescription returns text, so offline devices and unknown signal
        /// indices keep the base name.
        /// </summary>
        protected override string GetMonitorTraceName(IConfigSignalProperties property)
        {
            string signalName = GetMonitorSignalDescription(property);
            string displayName = base.GetMonitorTraceName(property);
            if (!string.IsNullOrEmpty(signalName))
                displayName = ConfigBO.Config.DisplayName + ": " + signalName;

            return displayName;
        }

        /// <summary>
        /// An empty description falls back to the base ID. Otherwise the ID is the description
        /// alone, without the display-name prefix that GetMonitorTraceName adds.
        /// </summary>
        protected override string GetMonitorSignalID(IConfigSignalProperties property)
        {
            string signalID = GetMonitorSignalDescription(property);

            return string.IsNullOrEmpty(signalID) ? base.GetMonitorSignalID(property) : signalID;
        }

        /// <summary>
        /// Returns an empty string unless the device is online and the signal index is specified.
        /// Every non-empty result ends with the method's signal wavelength, formatted with its own
        /// format string, then its unit. For a wavelength of 254 and unit "nm", the text ends with
        /// "254 nm". The wavelength is read from the current method on each call, so the names
        /// follow method changes.
        /// </summary>
        private string GetMonitorSignalDescription(IConfigSignalProperties property)
        {
            string signalName = string.Empty;
            IModuleUnitHelper unitHelper = OnGetModuleUnitHelper();

            // An offline device yields an empty description, which makes both callers above use
            // the base names.
            if (StatusBO.Status.ConnectionState == DeviceConnectionStates.Online &&
                property.SignalIndexSpecified == true)
            {
                switch (property.SignalIndex)
                {
                    case 1:
                        // Index 1 fills the absorbance resource format with the display unit
                        // chosen by the unit helper for this configuration.
                        signalName = string.Format(DriverResources.String_AbsorbanceAt,
                                                   UnitHelper.GetUnitString(
                                                       unitHelper.GetDisplayUnit(property.YAxisUnit, ConfigBO.Config))) +
                                     " " +
                                     MethodBO.Method.Signals.Signal.Wavelength.ToString(
                                         MethodBO.Method.Signals.Signal.Wavelength_FormatString) +
                                     " " +
                                     MethodBO.Method.Signals.Signal.Wavelength_Unit;
                        break;
                    case 2:
                        // Index 2 puts the signal resource text in front of the without-reference
                        // format, using the same unit and wavelength suffix.
                        signalName = DriverResources.String_Signal + " " +
                                     string.Format(DriverResources.String_WithoutReference,
                                                   UnitHelper.GetUnitString(
                                                       unitHelper.GetDisplayUnit(property.YAxisUnit, ConfigBO.Config))) +
                                     " " +
                                     MethodBO.Method.Signals.Signal.Wavelength.ToString(
                                         MethodBO.Method.Signals.Signal.Wavelength_FormatString) +
                                     " " +
                                     MethodBO.Method.Signals.Signal.Wavelength_Unit;
                        break;
                    case 3:
                        // Index 3 uses the reference-only format. Only the resource prefix differs
                        // between the three cases.
                        signalName = string.Format(DriverResources.String_ReferenceOnly,
                                                   UnitHelper.GetUnitString(
                                                       unitHelper.GetDisplayUnit(property.YAxisUnit, ConfigBO.Config))) +
                                     " " +
                                     MethodBO.Method.Signals.Signal.Wavelength.ToString(
                                         MethodBO.Method.Signals.Signal.Wavelength_FormatString) +
                                     " " +
                                     MethodBO.Method.Signals.Signal.Wavelength_Unit;
                        break;
                    // Any other index gives an empty description, and the callers fall back to the
                    // base names.
                    default:
                        signalName = string.Empty;
                        break;
                }
            }

            return signalName;
        }

        #endregion

        #endregion
    }
}
