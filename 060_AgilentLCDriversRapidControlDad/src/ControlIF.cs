/*
 * Adapts the diode-array detector's module access and business objects to the RapidControl control
 * interfaces. Spectrum and monitoring-spectrum requests take a 1-based trace number, convert it to
 * a 0-based index into the module access signal buffer, and copy each returned descriptor into a
 * data-helper object. Monitor trace metadata comes from the spectra monitor trace entries in the
 * configuration. Monitor trace names and signal IDs are built from the method's signal settings
 * when the device is online and the property maps to a method signal. Otherwise they fall back to
 * the base class.
 */
namespace Agilent.LCDrivers.RapidControl.Dad
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.Common.ModuleAccess;
    using Agilent.LCDrivers.Dad.BusinessObjects;
    using Agilent.LCDrivers.Dad.ModuleAccess;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.RapidControl.DataHelper;
    using Agilent.LCDrivers.RapidControl.RCDriverBase;
    using Agilent.RapidControl.ControlInterfaces;
    using Agilent.RapidControl.DataInterfaces;

    using DriverItems = Agilent.LCDrivers.RapidControl.Dad.Actions;

    /// <summary>
    /// The Dad Driver RC Control Interface 
    /// </summary>
    [CLSCompliant(false)]
    [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "1#", Justification = "In order to match .x schemas we use this naming.")]
    public class ControlIF : ControlIFBase<DadConfigBO, DadMethodBO, DadStatusBO, DadModuleAccess>, IRCControlUVSpectrumTraces, IRCControlSpectraMonitorTrace
    {
        /// <summary>
        /// Initializes a new instance of the ControlIF class.  
        /// </summary>
        public ControlIF()
            //// &DadDriverDescriptions:default_modelnumber&
            : base("G1315A")
        {
        }

        /// <summary>
        ///  The service for the driver.
        /// </summary>
        protected override IBOService BOService
        {
            // Resolves to the same static Services.Service that the generic interface class also
            // returns.
            get { return Services.Service; }
        }

        /// <summary>
        /// Creates the module access.
        /// </summary>
        /// <returns>The module access.</returns>
        protected override DadModuleAccess CreateModuleAccess()
        {
            // Gives the base class its DadModuleAccess, built from the inherited m_LCDevDrv field
            // and the current ConfigBO.
            return new DadModuleAccess(m_LCDevDrv, ConfigBO);
        }

        /// <summary>
        /// Get the UV spectrum trace data from the device
        /// </summary>
        /// <param name="traceNumber">trace number 1-based</param>
        /// <param name="uvSpectraArray">uv spectra of the last time window</param>
        /// <param name="traceDataInfo">Helper class for meta data of the uv signals</param>
        public void GetUVSpectrumRunTraceData(int traceNumber, out IRCUVSpectra[] uvSpectraArray, out IRCUVSpectrumTraceDataInfo traceDataInfo)
        {
            // A new info object is created on every call, and only EndOfData is filled in below.
            traceDataInfo = new UVSpectrumTraceDataInfo();

            List<SpectrumDescriptor> data;
            bool endOfData;

            // Converts the caller's 1-based trace number to the buffer's 0-based index, so trace 1
            // reads index 0. The buffer returns the spectra of the last time window and whether
            // the data has ended.
            ModuleAccess.m_Signalbuffer.GetSpectraData(traceNumber - 1, out data, out endOfData);

            traceDataInfo.EndOfData = endOfData;

            List<IRCUVSpectra> uvSpectraList = new List<IRCUVSpectra>();

            // Each descriptor is copied field by field into a new helper. An empty list from the
            // buffer yields an empty array rather than null.
            foreach (SpectrumDescriptor item in data)
            {
                UVSpectaDataHelper spec = new UVSpectaDataHelper();
                spec.DataStream = item.DataStream;
                spec.SpectrumWavelengthStart = item.SpectrumWavelengthStart;
                spec.SpectrumWavelengthStep = item.SpectrumWavelengthStep;
                spec.SpectrumWavelengthTo = item.SpectrumWavelengthTo;
                // The descriptor's TimeSpanSinceStartOfRun value is assigned directly, with no
                // unit conversion in this method.
                spec.MillisecondsSinceStartOfRun = item.TimeSpanSinceStartOfRun;
                // The peak detector status is passed through SetPeakStatus rather than assigned as
                // a property.
                spec.SetPeakStatus(item.PeakDetectorStatus);
                uvSpectraList.Add(spec);
            }

            uvSpectraArray = uvSpectraList.ToArray();
        }

        /// <summary>
        /// Gets the UV spectrum run trace data start offset.
        /// </summary>
        /// <param name="traceNumber">The trace number.</param>
        /// <param name="offSetTime">The off set time.</param>
        public void GetUVSpectrumRunTraceDataStartOffset(int traceNumber, out double offSetTime)
        {
            // Always reports an offset of 0, whatever trace number is passed.
            offSetTime = 0;
        }

        /// <summary>
        /// Get the Monitoring Spectra data from device
        /// </summary>
        /// <param name="traceNumber">trace number</param>
        /// <param name="signalInfo">Helper class for meta data of the Monitoring spectra signal</param>
        /// <param name="data">UVSpectra Monitoring data</param>
        public void GetSpectraMonitorTraceData(int traceNumber, out IRCMonitorTraceDataInfo signalInfo, out IRCMonitoringSpectra[] data)
        {
            // The read lock on DataLock is held for the whole method, covering both the buffer
            // read and the configuration reads. It is released when the using block disposes it.
            using (LockedReadAccess lockRead = new LockedReadAccess(this.DataLock))
            {
                // Stays null when ModuleAccess or its signal buffer is null, but signalInfo is
                // still filled from the configuration in that case.
                data = null;

                UVSpectraMonitorTraceDataInfoHelper signalInfoHelper = new UVSpectraMonitorTraceDataInfoHelper();
                // These defaults (false and 0) are reported when no buffer is available to supply
                // the markers.
                bool endMarker = false;
                int startMarker = 0;

                if (null != ModuleAccess && null != ModuleAccess.m_Signalbuffer)
                {
                    List<SpectrumMonitorDescriptor> dataList;
                    // Uses the same 1-based to 0-based conversion as the run trace method. The
                    // buffer also returns a start index that is passed on as StartIndex.
                    ModuleAccess.m_Signalbuffer.GetSpectraMonitorData(traceNumber - 1, out dataList, out endMarker, out startMarker);
                    List<IRCMonitoringUVSpectra> monitoringUVSpectraList = new List<IRCMonitoringUVSpectra>();
                    // Each monitoring descriptor is copied into a helper carrying the data stream,
                    // the wavelength range and step, and its Time value.
                    foreach (SpectrumMonitorDescriptor item in dataList)
                    {
                        MonitoringUVSpectraDataHelper spec = new MonitoringUVSpectraDataHelper();
                        spec.DataStream = item.DataStream;
                        spec.SpectrumWavelengthStart = item.SpectrumWavelengthStart;
                        spec.SpectrumWavelengthStep = item.SpectrumWavelengthStep;
                        spec.SpectrumWavelengthTo = item.SpectrumWavelengthTo;
                        spec.Time = item.Time;
                        monitoringUVSpectraList.Add(spec);
                    }

                    data = monitoringUVSpectraList.ToArray();
                }

                // Produces a name of the form "DisplayName: TraceName (unit)", where the unit text
                // comes from UnitHelper for the trace's Y-axis unit. The same traceNumber - 1
                // index into SpectraMonitorTraces is used for every field below.
                signalInfoHelper.TraceName = this.ConfigBO.Config.DisplayName + ": " + this.ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].TraceName + " (" + UnitHelper.GetUnitString(this.ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].YAxisUnit) + ")";

                signalInfoHelper.YAxisTitle = UnitHelper.GetUnitString(this.ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].YAxisUnit);
                signalInfoHelper.YAxisMult = this.ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].YAxisMultiplier;

                signalInfoHelper.XAxisTitle = UnitHelper.GetUnitString(this.ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].XAxisUnit);
                signalInfoHelper.XAxisMult = this.ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].XAxisMultiplier;
                signalInfoHelper.ContainsStart = endMarker;
                signalInfoHelper.StartIndex = startMarker;
                signalInfoHelper.SignalIndex = this.ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].SignalIndex;
                signalInfoHelper.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                // Same text as TraceName but without the leading display name and colon.
                signalInfoHelper.SignalID = ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].TraceName + " (" + UnitHelper.GetUnitString(ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1].YAxisUnit) + ")";
                signalInfoHelper.DetectorPositionID = string.Empty; // Not used by DAD.

                signalInfo = signalInfoHelper;
            }
        }

        /// <summary>
        /// Gets a name for the monitor trace.
        /// </summary>
        /// <param name="property">The monitor property.</param>
        /// <returns>The name of the monitor trace.</returns>
        protected override string GetMonitorTraceName(IConfigSignalProperties property)
        {
            // When the device is online and the property maps to a method signal, the name becomes
            // "DisplayName: TraceName (display unit) = " followed by the signal description.
            // Otherwise the base class supplies the name.
            string tempTraceName = string.Empty;
            // The module unit helper converts the property's Y-axis unit into a display unit using
            // the current configuration before UnitHelper turns it into text.
            IModuleUnitHelper unitHelper = OnGetModuleUnitHelper();
            SignalSpecType signal = this.GetMethodSignal(property);
            // Both conditions are required: an offline device, or an unspecified or unmatched
            // signal index, falls through to the base implementation.
            if (this.StatusBO.Status.ConnectionState == DeviceConnectionStates.ONLINE && signal != null)
            {
                tempTraceName =
                        this.ConfigBO.Config.DisplayName
                        + ": "
                        + property.TraceName
                        + " ("
                        + UnitHelper.GetUnitString(
                                        unitHelper.GetDisplayUnit(
                                                property.YAxisUnit,
                                                this.ConfigBO.Config))
                        + ") = "
                        + GetSignalDescription(signal);
            }
            else
            {
                tempTraceName = base.GetMonitorTraceName(property);
            }

            return tempTraceName;
        }

        /// <summary>
        /// Gets the device short name.
        /// </summary>
        /// <param name="property">The property containing the signal id.</param>
        /// <returns>
        /// a string which contains the signal id.
        /// </returns>
        protected override string GetMonitorSignalID(IConfigSignalProperties property)
        {
            // Builds the same "(unit) = description" tail as the trace name. It starts with the
            // String_Signal resource instead of the display name and trace name, and falls back to
            // the base class under the same conditions.
            string tempSignalID = string.Empty;
            IModuleUnitHelper unitHelper = OnGetModuleUnitHelper();
            SignalSpecType signalSpec = this.GetMethodSignal(property);
            if (this.StatusBO.Status.ConnectionState == DeviceConnectionStates.ONLINE && signalSpec != null)
            {
                tempSignalID =
                                      Resources.DriverResources.String_Signal
                                      + " ("
                                      + UnitHelper.GetUnitString(
                                                      unitHelper.GetDisplayUnit(
                                                              property.YAxisUnit,
                                                              this.ConfigBO.Config))
                                      + ") = "
                                      + GetSignalDescription(signalSpec);
            }
            else
            {
                tempSignalID = base.GetMonitorSignalID(property);
            }

            return tempSignalID;
        }

        /// <summary>
        /// Describes a method signal as "wavelength / bandwidth unit", then the String_Reference
        /// resource and " = ", then either the reference wavelength and bandwidth with the
        /// reference unit or the String_Off resource. A signal with UseSignal false is described by
        /// String_Off alone.
        /// </summary>
        private string GetSignalDescription(SignalSpecType signal)
        {
            string signalDescription = string.Empty;
            if (signal.UseSignal)
            {
                signalDescription +=
                        signal.Wavelength.ToString(signal.Wavelength_FormatString)
                        + " / "
                        + signal.Bandwidth.ToString(signal.Bandwidth_FormatString)
                        + " "
                        + signal.Bandwidth_Unit
                        + " "
                        + Agilent.LCDrivers.RapidControl.Dad.Resources.DriverResources.String_Reference
                        + " = ";

                // UseReference is only consulted for signals that are in use.
                if (signal.UseReference)
                {
                    signalDescription +=
                            signal.RefWavelength.ToString(signal.RefWavelength_FormatString)
                            + " / "
                            + signal.RefBandwidth.ToString(signal.RefBandwidth_FormatString)
                            + " "
                            + signal.RefWavelength_Unit;
                }
                else
                {
                    signalDescription += Agilent.LCDrivers.RapidControl.Dad.Resources.DriverResources.String_Off;
                }
            }
            else
            {
                signalDescription += Agilent.LCDrivers.RapidControl.Dad.Resources.DriverResources.String_Off;
            }

            return signalDescription;
        }

        /// <summary>
        /// Maps a property's signal index to a method signal. Index 1 to 8 select SigA to SigH, and
        /// the method's signal list is then searched by that ID.
        /// </summary>
        private SignalSpecType GetMethodSignal(IConfigSignalProperties property)
        {
            SignalIDEnum signalID = SignalIDEnum.SigA;    // Initial value is irrelevant, because it is only used when a signal index was found.
            bool signalIndexFound = false;

            // The index must be specified and must not exceed the number of signals in the method.
            // For example, with four method signals, index 5 fails here and the method returns
            // null.
            if (property.SignalIndexSpecified && property.SignalIndex <= this.MethodBO.Method.Signals.Signal.Count)
            {
                // Indexes outside 1 to 8, including 0 or negative values that pass the count
                // check, hit the default branch and leave signalIndexFound false.
                switch (property.SignalIndex)
                {
                    case 1: signalID = SignalIDEnum.SigA; signalIndexFound = true; break;
                    case 2: signalID = SignalIDEnum.SigB; signalIndexFound = true; break;
                    case 3: signalID = SignalIDEnum.SigC; signalIndexFound = true; break;
                    case 4: signalID = SignalIDEnum.SigD; signalIndexFound = true; break;
                    case 5: signalID = SignalIDEnum.SigE; signalIndexFound = true; break;
                    case 6: signalID = SignalIDEnum.SigF; signalIndexFound = true; break;
                    case 7: signalID = SignalIDEnum.SigG; signalIndexFound = true; break;
                    case 8: signalID = SignalIDEnum.SigH; signalIndexFound = true; break;
                    default: break;
                }
            }

            if (signalIndexFound)
            {
                // The match is by ID, not list position, so index 2 returns whichever entry has ID
                // SigB.
                foreach (SignalSpecType methodSignal in this.MethodBO.Method.Signals.Signal)
                {
                    if (methodSignal.ID == signalID)
                    {
                        return methodSignal;
                    }
                }
            }

            // Null is returned for an unspecified or out-of-range index, or when no method signal
            // has the mapped ID. The callers then fall back to the base class.
            return null;
        }
    }
}
