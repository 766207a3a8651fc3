/*
 * Answers the host's queries about a CE module's traces, injector and sample extensions by reading
 * the current configuration and method business objects. Each query that touches ConfigBO or
 * MethodBO first takes read access on the shared DataLock and releases it on every exit path.
 * Trace queries map a 1-based trace number onto the configured ChromTraces, AuxTraces or
 * ExpectedTraces list and fill helper objects that the host reads through interfaces. Injector and
 * vial queries hand location handling to ConfigBO and otherwise return fixed answers.
 * Sample-extension validation converts host key values into business-object values, validates them
 * against the method and wraps the results for the host.
 */
using System;
using System.Collections.Generic;

using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.SampleExtensionInterfaces;

using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// Implements the RapidControl process interfaces listed below on top of LCProcessIFBase;
    /// ConfigBO, MethodBO, DataLock and SpecifiedRuntime are not declared in this class and come
    /// from that base.
    /// </summary>
    public class ProcessIF : LCProcessIFBase<CEConfigBO, CEMethodBO>,
                                     IRCProcessIFChromTrace,
                                     IRCProcessIFAuxTrace,
                                     IRCProcessIFExpectedTrace,
                                     IRCProcessIFMethod,
                                     IRCProcessIFInjector,
                                     IRCProcessIFAutosampler,
                                     IRCProcessIFSampleExtension
    {
        public ProcessIF()
            : base()
        { }

        #region class overrides
        /// <summary>
        /// Supplies the CE business-objects service as this driver's IBOService.
        /// </summary>
        protected override IBOService BOService
        {
            get
            {
                return Agilent.LCDrivers.CE.BusinessObjects.Services.Service;
            }
        }

        #endregion
        #region IRCProcessIFChromTrace members
        /// <summary>
        /// Builds the run info for chromatographic trace nTraceNumber, counted from 1, so trace 1
        /// reads ChromTraces[0]. The catch swallows any failure, including the missing-interval
        /// exception thrown below, and the caller then sees only a null TraceInfo.
        /// </summary>
        public void GetChromTraceRunInfo(Int32 nTraceNumber, 
                                         out IRCChromTraceRunInfo TraceInfo)
        {
            // Null remains the answer on every path that does not reach the end of the try block.
            TraceInfo = null;
            // Read access is held for the whole build and is released in the finally block
            // whatever happens.
            DataLock.EnterReaderLock();
            try
            {
                IConfigSignalProperties ChromTracePropertis = ConfigBO.Config.ChromTraces[nTraceNumber - 1];

                ChromTraceRunInfoHelper TraceInfoHelper = new ChromTraceRunInfoHelper();
                IModuleUnitHelper ModuleUnitHelper = new CEModuleUnitHelper();
                TraceInfoHelper.Acquire = true;

                TraceInfoHelper.RunTime = SpecifiedRuntime;
                // The sample frequency is the reciprocal of the configured sample interval.
                // Without an interval no frequency can be given, so the else branch logs and
                // throws.
                if (ConfigBO.Config.ChromTraces[nTraceNumber - 1].SampleIntervalSpecified)
                {
                    TraceInfoHelper.SampleFreq = 1 / ConfigBO.Config.ChromTraces[nTraceNumber - 1].SampleInterval;
                }
                else
                {
                    // The message names the module type and the trace. The exception is caught by
                    // this method's own catch, so only the debug log keeps the reason.
                    String errorMsg = String.Format("No Chromtrace SampleInterval for Device {0} defined!", ConfigBO.Config.DeviceCapability.ModuleType + " Chromtrace:" + ChromTracePropertis.TraceName);
                    CustomLogger.AddDebugLog(errorMsg, LoggingPriorities.Medium);
                    Exception ex = new Exception(errorMsg);
                    throw ex;
                }

                string signalName = string.Empty;
                // Raw-data channel 100 is treated as the analog-input signal only while that input
                // is enabled. Otherwise the trace's own unit, name and multiplier are used.
                if (ChromTracePropertis.RawdataChannel == 100 && ConfigBO.Config.AnalogInputSignalConfiguration.Enabled == true)
                {
                    //AD Signal as detector trace
                    TraceInfoHelper.YAxisTitle = ConfigBO.Config.AnalogInputSignalConfiguration.SignalUnit;
                    // The Y-axis multiplier is the analog input's multiplier divided by the fixed
                    // 16777216.0, so a multiplier of 16777216 yields 1.0.
                    signalName = ConfigBO.Config.AnalogInputSignalConfiguration.SignalName;
                    //detector specific values
                    TraceInfoHelper.YAxisMult = ConfigBO.Config.AnalogInputSignalConfiguration.Multiplier / 16777216.0;
                }
                else
                {
                    // CEModuleUnitHelper resolves the display unit from the trace's Y-axis unit
                    // and the current config, and UnitHelper turns it into text.
                    TraceInfoHelper.YAxisTitle = UnitHelper.GetUnitString(ModuleUnitHelper.GetDisplayUnit(ChromTracePropertis.YAxisUnit, ConfigBO.Config));
                    signalName = ConfigBO.Config.ChromTraces[nTraceNumber - 1].TraceName;
                    //detector specific values
                    TraceInfoHelper.YAxisMult = ChromTracePropertis.YAxisMultiplier;
                }

                // Prefixes the module's display name to the signal name; for example, DisplayName
                // "CE" and signal "Voltage" give "CE: Voltage".
                string signalDisplayName = string.Format("{0}: {1}", ConfigBO.Config.DisplayName, signalName);

                TraceInfoHelper.TraceName = signalDisplayName;
                // Chromatographic traces are reported as integrable and equidistant, with no run
                // delay.
                TraceInfoHelper.IsIntegrable = true;
                TraceInfoHelper.IsEquidistant = true;
                TraceInfoHelper.RunDelayTime = 0;

                // no post run acq data
                TraceInfoHelper.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                // Post-run acquisition is off for these traces and their data is not cleared,
                // unlike the aux traces below.
                TraceInfoHelper.PostRunACQ.ClearData = false;
                TraceInfoHelper.PostRunACQ.EnablePostRunACQ = false;

                TraceInfoHelper.SignalIndex = ConfigBO.Config.ChromTraces[nTraceNumber - 1].SignalIndex;
                TraceInfoHelper.DetectorPositionID = "";
                // The short name is fixed here, whereas aux traces take it from DeviceCapability.
                TraceInfoHelper.DeviceShortName = "HPCE";

                // The display name is the fallback SignalID. The switch replaces it with a fixed
                // ID for traces 1 to 3, so trace 2 becomes "Current" while trace 4 keeps its
                // "DisplayName: signal" text.
                TraceInfoHelper.SignalID = TraceInfoHelper.TraceName;
                switch (nTraceNumber)
                {
                    case 1: //Voltage
                        TraceInfoHelper.SignalID = "Voltage";
                        break;
                    case 2: //Current
                        TraceInfoHelper.SignalID = "Current";
                        break;
                    case 3: //Power
                        TraceInfoHelper.SignalID = "Power";
                        break;
                }
                // TraceInfo is assigned only after the helper is fully filled, so a failure part
                // way through never hands out a partly built helper.
                TraceInfo = TraceInfoHelper;

            }
            catch
            {
                TraceInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
        }
        #endregion
        #region IRCProcessIFAuxTrace memebers
        /// <summary>
        /// Follows the same pattern as GetChromTraceRunInfo for the AuxTraces list: a 1-based
        /// number, the reader lock and null on any failure. The differences are explicit scaling,
        /// AdjustRunTime, cleared post-run data and no analog-input special case.
        /// </summary>
        public void GetAuxTraceRunInfo(Int32 nTraceNumber, 
                                       out IRCAuxTraceRunInfo TraceInfo)
        {
            TraceInfo = null;
            DataLock.EnterReaderLock();
            try
            {
                IConfigSignalProperties AuxTracePropertis = ConfigBO.Config.AuxTraces[nTraceNumber - 1];

                AuxTraceRunInfoHelper TraceInfoHelper = new AuxTraceRunInfoHelper();
                IModuleUnitHelper ModuleUnitHelper = new CEModuleUnitHelper();

                TraceInfoHelper.TraceName = AuxTracePropertis.TraceName;
                TraceInfoHelper.YAxisMult = AuxTracePropertis.YAxisMultiplier;
                TraceInfoHelper.YAxisTitle = UnitHelper.GetUnitString(ModuleUnitHelper.GetDisplayUnit(AuxTracePropertis.YAxisUnit, ConfigBO.Config));
                TraceInfoHelper.RunTime = SpecifiedRuntime;
                // The run time starts at the specified runtime and is flagged as adjustable.
                TraceInfoHelper.AdjustRunTime = true;
                if (ConfigBO.Config.AuxTraces[nTraceNumber - 1].SampleIntervalSpecified)
                {
                    TraceInfoHelper.SampleFreq = 1 / ConfigBO.Config.AuxTraces[nTraceNumber - 1].SampleInterval;
                }
                else
                {
                    String errorMsg = String.Format("No AuxTrace SampleInterval for Device {0} defined!", ConfigBO.Config.DeviceCapability.ModuleType + " AuxTrace:" + TraceInfoHelper.TraceName);
                    CustomLogger.AddDebugLog(errorMsg, LoggingPriorities.Medium);
                    Exception ex = new Exception(errorMsg);
                    throw ex;
                }

                // Scaling is fixed at type 1 with a 0 to 0 range, the same values that
                // GetExpectedTraceScaling returns.
                TraceInfoHelper.Scaling = new TraceRunInfoScaling();
                TraceInfoHelper.Scaling.TraceScaleType = 1;
                TraceInfoHelper.Scaling.TraceMinScaleRange = 0.0;
                TraceInfoHelper.Scaling.TraceMaxScaleRange = 0.0;

                // no post run acq data
                TraceInfoHelper.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                TraceInfoHelper.PostRunACQ.EnablePostRunACQ = false;
                TraceInfoHelper.PostRunACQ.ClearData = true;
                TraceInfoHelper.PostRunACQ.ClearData = true;

                //FormatType is not set (no real PDA device)
                TraceInfoHelper.SignalIndex = ConfigBO.Config.AuxTraces[nTraceNumber - 1].SignalIndex;
                // The device short name comes from the configured capability, and the trace name
                // also serves as SignalID.
                TraceInfoHelper.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                TraceInfoHelper.SignalID = TraceInfoHelper.TraceName;
                TraceInfoHelper.DetectorPositionID = "";

                TraceInfo = TraceInfoHelper;
            }
            catch
            {
                TraceInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
        }

        #endregion
        #region IRCProcessIFExpectedTrace members
        /// <summary>
        /// Returns the time and data points of expected trace nTraceNumber (1-based), computed by
        /// MethodBO from the matching ExpectedTraces entry. There is no catch, so errors reach the
        /// caller after the lock is released. On normal completion the result is always true.
        /// </summary>
        public bool GetExpectedTraceData(int nTraceNumber,
                                         out double[] dTime, out double[] dData)
        {
            DataLock.EnterReaderLock();
            try
            {
                MethodBO.GetExpectedTraceData(ConfigBO.Config.ExpectedTraces[nTraceNumber - 1], out dTime, out dData);
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
            return true;
        }
        #endregion
        #region IRCProcessIFExpectedTraces members
        /// <summary>
        /// Returns the same fixed scaling for every trace number without reading configuration, so
        /// no lock is taken.
        /// </summary>
        public void GetExpectedTraceScaling(Int32 nTraceNumber, 
                                            out Int32 nScaleType,
                                            out double dMinScaleRange, out double dMaxScaleRange)
        {
            //default Scaling for ExpectedTraces 
            nScaleType = 1;
            dMinScaleRange = 0.0;
            dMaxScaleRange = 0.0;
        }
        #endregion
        #region IRCProcessIFInjector members
        /// <summary>
        /// Describes exactly one inject location holding one injector with ID "CE". Both names come
        /// from the same resource string, and the location ID is empty.
        /// </summary>
        public void GetInjectorInfo(out IRCInjectorInfo injectorInfo)
        {
            using (new LockedReadAccess(DataLock))
            {
                injectorInfo = new InjectorInfoHelper();
                injectorInfo.InjectLocation = new IRCInjectLocationType[1];
                injectorInfo.InjectLocation[0] = new InjectLocationTypeHelper();
                injectorInfo.InjectLocation[0].MultiInjectSupport = false;

                // this section is added to customize the autospl name
                injectorInfo.InjectLocation[0].Name = CE.Resources.DriverResources.String_SamplerName;

                injectorInfo.InjectLocation[0].LocationID = "";

                injectorInfo.InjectLocation[0].InjectorDescriptions = new IRCInjectorDescription[1];
                injectorInfo.InjectLocation[0].InjectorDescriptions[0] = new InjectorDescriptionHelper();
                injectorInfo.InjectLocation[0].InjectorDescriptions[0].ID = "CE";

                injectorInfo.InjectLocation[0].InjectorDescriptions[0].Name = CE.Resources.DriverResources.String_SamplerName;
            }
        }
        /// <summary>
        /// Neither this method nor the other injector methods read injectorID. The default vial
        /// comes from ConfigBO.GetDefaultLocation under read access.
        /// </summary>
        public void GetDefaultVial(string injectorID, out string vial)
        {
            using (new LockedReadAccess(DataLock))
            {
                vial = this.ConfigBO.GetDefaultLocation();
            }
        }
        /// <summary>
        /// The volume is a constant 1 with unit text "N/A", whatever the injector or configuration.
        /// </summary>
        public void GetDefaultVolume(string injectorID,
                                     out double volume, out string volumeUnits)
        {
            volume = 1;
            volumeUnits = "N/A";
        }
        /// <summary>
        /// The 1 - 48 range is fixed text and is not derived from ConfigBO or from
        /// CEConfigBO.ValidateLocation.
        /// </summary>
        public void GetValidVialDescription(string injectorID,
                                            out string shortLabel, out string completeMessage)
        {
            shortLabel = "1 - 48";
            completeMessage = "Please enter a value between 1 - 48.";
        }
        /// <summary>
        /// Both texts are empty, which matches ValidateInjectionVolume accepting every volume.
        /// </summary>
        public void GetValidVolumeDescription(string injectorID,
                                              out string shortLabel, out string completeMessage)
        {
            shortLabel = string.Empty;
            completeMessage = string.Empty;
        }
        /// <summary>
        /// ConfigBO.IncrementLocation does the location arithmetic. The method reports success
        /// unconditionally once that call returns.
        /// </summary>
        public Boolean IncrementVial(string injectorID, string currentVial,
                                     Int32 incrementBy, out string nextVial)
        {
            using (new LockedReadAccess(DataLock))
            {
                nextVial = this.ConfigBO.IncrementLocation(currentVial, incrementBy);
            }
            return true;
        }
        public Boolean ValidateInjectionVolume(String injectorID,
                                               Double vialVolume,
                                               String vial, out String error)
        {
            error = String.Empty;
            return true;
        }
        /// <summary>
        /// The verdict comes from the static CEConfigBO.ValidateLocation, and error stays empty
        /// even when it returns false. Leaving the using scope releases the lock after the return
        /// value is computed.
        /// </summary>
        public Boolean ValidateVial(String injectorID, String vial, out String error)
        {
            error = string.Empty;
            using (new LockedReadAccess(DataLock))
            {
                return CEConfigBO.ValidateLocation(vial);
            }
        }
        /// <summary>
        /// Processes the given SampleExtensionValues.
        /// </summary>
        /// <param name="sampleExtensionValues"></param>
        /// <param name="validationResults">One SampleExtensionValidationResultHelper per validation result.</param>
        /// <returns></returns>
        public IRCSampleExtensionValidationResult ValidateSampleExtensionValues(IRCKeyValue[] sampleExtensionValues,
                                                                                out IRCSampleExtensionValidationResult[] validationResults)
        {
            // The whole conversion and validation runs under read access because validation reads
            // the shared MethodBO.
            using (new LockedReadAccess(DataLock))
            {
                List<SampleExtensionValue> sampleExtensionValueList = new List<SampleExtensionValue>();
                CESampleExtensionBO sampleExtBO = new CESampleExtensionBO();

                // Only integer and double key values are converted. Any other key-value kind is
                // skipped without error and so never reaches validation.
                foreach (IRCKeyValue value in sampleExtensionValues)
                {
                    if (value is Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueInt)
                    {
                        Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueInt intValue = value as Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueInt;
                        SampleExtensionValueInt sampleExtValueInt = new SampleExtensionValueInt(value.ID, intValue.Value);
                        sampleExtensionValueList.Add(sampleExtValueInt);
                    }
                    else if (value is Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueDouble)
                    {
                        Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueDouble doubleValue = value as Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueDouble;
                        SampleExtensionValueDouble sampleExtValueDouble = new SampleExtensionValueDouble(value.ID, doubleValue.Value);
                        sampleExtensionValueList.Add(sampleExtValueDouble);
                    }
                }

                List<SampleExtensionValidationResult> resultList = null;
                // Validate returns the overall result and fills resultList with the individual
                // results. The loop below wraps each of them, in the same order, in a host-facing
                // helper.
                SampleExtensionValidationResult result = sampleExtBO.Validate(this.MethodBO, sampleExtensionValueList, out resultList);

                // Update validationResults
                List<SampleExtensionValidationResultHelper> results = new List<SampleExtensionValidationResultHelper>();
                foreach (SampleExtensionValidationResult item in resultList)
                {
                    results.Add(new SampleExtensionValidationResultHelper(item));
                }
                validationResults = results.ToArray();

                // Return val
                return new SampleExtensionValidationResultHelper(result);
            }
        }
        #endregion
    }
}
