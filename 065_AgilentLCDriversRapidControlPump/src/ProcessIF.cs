/*
 * Connects the pump driver's process interface to the host. When services are added, it registers
 * four storage-backed definition services. On each config change it reloads the two solvent
 * definition services, and reloads the ISET1 service only under emulation. It also answers trace
 * queries. Aux-trace and expected-trace queries read the current config and method under the
 * shared DataLock reader lock, map one-based trace numbers to list indexes, and convert units for
 * display, while chromatogram trace info is never supplied.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.DataInterfaces;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public class ProcessIF :
    #region ProcessIF Base Class Inheritance
        LCProcessIFBase<PumpConfigBO, PumpMethodBO>,
    #endregion
    #region ProcessIF Interface Inheritance
        Agilent.RapidControl.ProcessInterfaces.IRCProcessIFChromTrace,
        Agilent.RapidControl.ProcessInterfaces.IRCProcessIFAuxTrace,
        Agilent.RapidControl.ProcessInterfaces.IRCProcessIFExpectedTrace,
        Agilent.RapidControl.ProcessInterfaces.IRCProcessIFMethod
    #endregion
    {
        /// <summary>
        /// These service fields are set in OnAddServices and kept so OnConfigChanged can reload
        /// them; if OnConfigChanged ran before OnAddServices they would still be null.
        /// </summary>
        private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
        private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
        private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
        private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

        //========================================ProcessIFBase========================================
        #region ProcessIFBase Implementation
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);
            // One storage service from the provider backs all four definition services, and each
            // new instance is also registered in the provider so other consumers get the same
            // object.
            IDriverStorageService driverStorageServiceType = (IDriverStorageService)provider.GetService(
                typeof(IDriverStorageService));
            m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorageServiceType);
            provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

            m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorageServiceType);
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

            m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(driverStorageServiceType);
            provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

            m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(driverStorageServiceType);
            provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
        }

        protected override void OnConfigChanged(Boolean firstSetConfigSettings)
        {
            // The base handling runs first, then solvent definitions are reloaded on every config
            // change, including the first one.
            base.OnConfigChanged(firstSetConfigSettings);
            m_solventTypeDefinitionsService.Reload();
            m_extendedSolventTypeDefinitionsService.Reload();

            // An unspecified emulation flag counts as off, so the ISET1 descriptions reload only
            // when the flag is both specified and true.
            if(ConfigBO.Config.IsEmulationModeEnabledSpecified && ConfigBO.Config.IsEmulationModeEnabled)
                m_iSET1SystemDescriptionsService.Reload();
        }
        #endregion ProcessIFBase Implementation


        //========================================ProcessIFChromTrace========================================
        #region ProcessIFChromTrace Implementation
        public void GetChromTraceRunInfo(Int32 traceNumber, out IRCChromTraceRunInfo traceInfo)
        {
            // No chromatogram trace info is provided for any trace number.
            traceInfo = null;
        }
        #endregion ProcessIFChromTrace Implementation


        //========================================ProcessIFAuxTrace========================================
        #region ProcessIFAuxTrace Implementation
        public void GetAuxTraceRunInfo(Int32 traceNumber, out IRCAuxTraceRunInfo traceInfo)
        {
            // Null is set before taking the lock so that any failure inside the try leaves the
            // caller with null, because the catch below swallows every exception.
            traceInfo = null;
            DataLock.EnterReaderLock();
            try
            {
                // Trace numbers are one-based, so trace 1 reads AuxTraces[0]; a number of 0 or
                // past the end throws and ends as a null result.
                IConfigSignalProperties auxTrace = ConfigBO.Config.AuxTraces[traceNumber - 1];

                AuxTraceRunInfoHelper traceRunInfo = new AuxTraceRunInfoHelper();
                IModuleUnitHelper unitHelper = new PumpModuleUnitHelper();
                traceRunInfo.TraceName = auxTrace.TraceName;
                traceRunInfo.YAxisMult = auxTrace.YAxisMultiplier;
                traceRunInfo.YAxisTitle = UnitHelper.GetUnitString(unitHelper.GetDisplayUnit(auxTrace.YAxisUnit, ConfigBO.Config));
                traceRunInfo.RunTime = SpecifiedRuntime;
                traceRunInfo.AdjustRunTime = true;
                if (auxTrace.SampleIntervalSpecified)
                {
                    // The frequency is the reciprocal of the interval, so an interval of 0.5 gives
                    // a SampleFreq of 2.0.
                    traceRunInfo.SampleFreq = 1.0 / auxTrace.SampleInterval;
                }
                else
                {
                    // A missing interval is logged as an error and thrown, but the catch turns it
                    // into a null result, so the log entry is the only record of why.
                    string description = string.Format("No AuxTrace SampleInterval for Device {0} defined!", ConfigBO.Config.DeviceCapability.ModuleType + " AuxTrace:" + traceRunInfo.TraceName);
                    CustomLogger.AddDebugLog(description, LoggingPriorities.Error);
                    throw new Exception(description);
                }

                // Scale type 1 with both ranges at 0.0 matches the fixed values returned by
                // GetExpectedTraceScaling.
                traceRunInfo.Scaling = new TraceRunInfoScaling()
                {
                    TraceScaleType = 1,
                    TraceMinScaleRange = 0.0,
                    TraceMaxScaleRange = 0.0
                };

                traceRunInfo.PostRunACQ = new TraceRunInfoPostRunACQHelper()
                {
                    EnablePostRunACQ = false,
                    ClearData = true,
                };

                traceRunInfo.SignalIndex = ConfigBO.Config.AuxTraces[traceNumber - 1].SignalIndex;
                traceRunInfo.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                traceRunInfo.SignalID = traceRunInfo.TraceName;
                traceRunInfo.DetectorPositionID = String.Empty;
                traceInfo = traceRunInfo;
            }
            catch
            {
                traceInfo = null;
            }
            finally
            {
                // The reader lock is released here on every path, including the caught failure.
                DataLock.ExitReaderLock();
            }
        }
        #endregion ProcessIFAuxTrace Implementation
        //========================================ProcessIFExpectedTrace========================================
        #region ProcessIFExpectedTrace Implementation
        public Boolean GetExpectedTraceData(Int32 traceNumber, out Double[] dTime, out Double[] dData)
        {
            // Unlike the aux-trace query, nothing is caught here, so a bad trace number propagates
            // to the caller; whenever no exception occurs the result is true.
            using (new LockedReadAccess(DataLock))
            {
                IConfigExpectedTracesProperties expectedTrace = ConfigBO.Config.ExpectedTraces[traceNumber - 1];

                IModuleUnitHelper unitHelper = new PumpModuleUnitHelper();
                MethodBO.GetExpectedTraceData(expectedTrace, out dTime, out dData);
                // dData is converted to display units in place, while dTime keeps the values the
                // method object produced.
                unitHelper.ConvertUnitsForDisplay(expectedTrace.YAxisUnit, dData, ConfigBO.Config);
                return true;
            }
        }
        /// <summary>
        /// The scaling is the same fixed value for every trace number and needs no lock, since it
        /// reads no config.
        /// </summary>
        public void GetExpectedTraceScaling(Int32 traceNumber, out Int32 scaleType, out Double minScaleRange, out Double maxScaleRange)
        {
            scaleType = 1;
            minScaleRange = 0.0;
            maxScaleRange = 0.0;
        }
        #endregion ProcessIFExpectedTrace Implementation
    }
}
