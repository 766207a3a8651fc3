/*
 * Adapts a fraction collector module to a shared control-interface base. It creates the module
 * access and subscribes to its fraction-detected event, which it turns into monitor trace
 * annotations. It also turns the module's buffered fraction records into analytical fraction
 * result items and forwards wellplate resource writes and collection info to the module.
 * OnConfigChanged has to run before GetAnalyticalResultData and before
 * CreateResources("installedwellplates"), because it builds the trigger source list, the reason
 * mapping and the wellplate object those methods dereference. The end-of-data flag is driven by
 * readiness checks, the module's aborted flag and end records in the buffer.
 */
using System;
using System.Collections.Generic;

using Agilent.Shared.CustomEnterpriseLogging;

using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FractionCollector.ModuleAccess;

using Agilent.LCDrivers.RapidControl.RCDriverBase;

using Agilent.RapidControl.Types;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.AnalyticalResults;
using Agilent.RapidControl.AnalyticalFractionResults;
using Agilent.RapidControl.FractionCollectorInterfaces;

using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Description of ControlIF1.
    /// </summary>
    public class ControlIF : RCDriverBase.ControlIFBase<FractionCollectorConfigBO, FractionCollectorMethodBO, FractionCollectorStatusBO, FractionCollectorModuleAccess>,
        IRCControlAnalyticalResults, 
        IRCControlFractionCollectionInfo, 
        IControlIFMonitorTraceAnnotationProvider
    {
        /// <summary>
        /// Used only as the error code passed to FireLogError when downloading fraction collection
        /// info fails. The unchecked cast keeps this high-bit hex value as a negative int instead
        /// of a compile error.
        /// </summary>
        private const int TerminateControllerOnError = unchecked((int)0x8A001001);

        /// <summary>
        /// Created on the first OnConfigChanged and updated in place on later calls.
        /// CreateResources reads its Wellplates, so config must be set before the wellplate
        /// resources are requested.
        /// </summary>
        private InstalledWellplatesBO m_installedWellplatesBO = null;
        /// <summary>
        /// Stays null until CreateResources is asked for "installedwellplates", which is why
        /// suspend, resume and config changes check it for null first.
        /// </summary>
        private RCInstalledWellplatesResources m_installedWellplatesResources = null;

        /// <summary>
        /// Set to the inverse of readiness in OnIsDeviceReadyForInjection and to false on
        /// Disposing. At the start of each GetAnalyticalResultData it is overwritten with the
        /// module's aborted flag, and it becomes true when an FD_END_OF record is read.
        /// </summary>
        private bool m_endOfData = true;        

        /// <summary>
        /// Holds the sources in the order of the latest FD_INFO record's Detectors, so an index
        /// here matches the same index in a detected-table record's Delays. It is replaced with an
        /// empty list on every config change.
        /// </summary>
        private List<ExternalTriggerSource> m_ExternalTriggerSourceList = null;

        /// <summary>
        /// Translates the device's fraction start reasons into result reasons. SIGNAL_THRESHOLD and
        /// TIME_TABLE both map to the time table reason. A reason absent from the map makes the
        /// dictionary indexer in GetAnalyticalResultData throw KeyNotFoundException.
        /// </summary>
        private Dictionary<LCFractionData.FractionReasons, EFractionTriggerReason> m_FractionReasonsMapping = null;           
        
        #region ExternalTriggerSource helper class

        /// <summary>
        /// Splits a trigger source string of the form "type:serial kind" into module identifier,
        /// module type, serial number and trigger type.
        /// </summary>
        private class ExternalTriggerSource
        {
            /// <summary>
            /// Describes the type of the trigger source defined by the TriggerSource property.
            /// </summary>
            public enum EnumTriggerType
            {
                /// <summary>
                /// Trigger source/type unknown
                /// </summary>
                eUnknown,

                /// <summary>
                /// Peak detector
                /// </summary>
                ePeakDetector,

                /// <summary>
                /// GPIO logic
                /// </summary>
                eGPIO
            }

            private string m_triggerSource;
            private string m_moduleIdentifier;
            private EnumTriggerType m_triggerType;
            private string m_moduleType;
            private string m_serialNumber;

            /// <summary>
            /// Construction with no TriggerSource defined
            /// </summary>
            public ExternalTriggerSource()
                : this(string.Empty)
            {
            }

            /// <summary>
            /// Construction with TriggerSource defined
            /// </summary>
            /// <param name="data">The trigger source string</param>
            public ExternalTriggerSource(string data)
            {
                // Null becomes an empty string, so the setter's Split never runs on null.
                TriggerSource = (!string.IsNullOrEmpty(data)) ? data : string.Empty;
            }

            /// <summary>
            /// The general trigger source.
            /// </summary>
            public string TriggerSource
            {
                get
                {
                    return m_triggerSource;
                }
                set
                {
                    // All derived fields are reset before parsing, so a string that does not match
                    // the expected shape leaves them empty and unknown instead of keeping values
                    // from an earlier string.
                    m_moduleIdentifier = string.Empty;
                    m_triggerType = EnumTriggerType.eUnknown;
                    m_moduleType = string.Empty;
                    m_serialNumber = string.Empty;

                    m_triggerSource = value;

                    // Example: "G1314E:DE123 P" splits into two parts, giving ModuleIdentifier
                    // "G1314E:DE123", ePeakDetector, ModuleType "G1314E" and SerialNumber "DE123".
                    // Strings with one or three space-separated parts keep every derived field
                    // empty.
                    string[] stringParts = m_triggerSource.Split(' ');
                    if (stringParts.Length == 2)
                    {
                        m_moduleIdentifier = stringParts[0];
                        // Only "P" in any case means peak detector. Any other second token, such
                        // as "G" or "x", is treated as GPIO.
                        m_triggerType = (stringParts[1].ToUpperInvariant() == "P") ? EnumTriggerType.ePeakDetector : EnumTriggerType.eGPIO;

                        // If the identifier does not contain exactly one colon, ModuleType and
                        // SerialNumber stay empty while ModuleIdentifier keeps the whole first
                        // token.
                        string[] moduleIdParts = m_moduleIdentifier.Split(':');
                        if (moduleIdParts.Length == 2)
                        {
                            m_moduleType = moduleIdParts[0];
                            m_serialNumber = moduleIdParts[1];
                        }
                    }
                }
            }

            /// <summary>
            /// ID and serial number of the reported module.
            /// </summary>
            public string ModuleIdentifier
            {
                get
                {
                    return m_moduleIdentifier;
                }
            }

            /// <summary>
            /// The trigger type (i..e peaks from a detector or GPIO as part of a peak table).
            /// </summary>
            public EnumTriggerType TriggerType
            {
                get
                {
                    return m_triggerType;
                }
            }

            /// <summary>
            /// The module type (e.g G1314E)
            /// </summary>
            public string ModuleType
            {
                get
                {
                    return m_moduleType;
                }
            }

            /// <summary>
            /// The serial number.
            /// </summary>
            public string SerialNumber
            {
                get
                {
                    return m_serialNumber;
                }
            }
        }

        #endregion

        #region HelperClass MonitorTraceAnnotationHelper
        /// <summary>
        /// An immutable annotation record built from a type, a source description, a target
        /// description and a time. Both descriptions are parsed when the annotation is built.
        /// </summary>
        private class MonitorTraceAnnotationHelper : IMonitorTraceAnnotation
        {
            private class ModuleDescriptorHelper : IModuleDescriptor
            {
                private string m_ModuleID;
                private string m_SerialNumber;

                public ModuleDescriptorHelper(string moduleDescription)
                {
                    // The description must split into exactly two colon-separated parts. For
                    // example, "A:B" gives ModuleID "A" and SerialNumber "B", while "A" or "A:B:C"
                    // throws.
                    string[] descriptionItems = moduleDescription.Split(':');
                    if (descriptionItems.Length != 2)
                    {
                        throw new Exception("Invalid detector string format!");
                    }
                    else
                    {
                        m_ModuleID = descriptionItems[0];
                        m_SerialNumber = descriptionItems[1];
                    }
                }

                #region IModuleDescriptor Members

                public string ModuleID
                {
                    get { return m_ModuleID; }
                }

                public string SerialNumber
                {
                    get { return m_SerialNumber; }
                }

                #endregion
            }

            private EAnnotationType m_AnnotationType;
            private IModuleDescriptor m_Source;
            private IModuleDescriptor m_Target;
            private double m_Time;

            public MonitorTraceAnnotationHelper(EAnnotationType annotationType, string sourceModuleDescription, string targetModuleDescription, double time)
            {
                m_AnnotationType = annotationType;
                // Both descriptors are parsed here, so a malformed source or target throws from
                // the constructor and then out of ModuleAccess_FractionDetected.
                m_Source = new ModuleDescriptorHelper(sourceModuleDescription);
                m_Target = new ModuleDescriptorHelper(targetModuleDescription);
                m_Time = time;
            }

            #region IMonitorTraceAnnotation Members

            public EAnnotationType AnnotationType
            {
                get { return m_AnnotationType; }
            }

            public IModuleDescriptor Source
            {
                get { return m_Source; }
            }

            public IModuleDescriptor Target
            {
                get { return m_Target; }
            }

            public double Time
            {
                get { return m_Time; }
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Construction
        /// </summary>
        public ControlIF() : base("G1364C")
        {
        }
        
        /// <summary>
        /// Frees/releases resources used by the driver.
        /// </summary>
        /// <param name="disposing">True, if explicitly freed/released.</param>
        protected override void Dispose(bool disposing)
        {
            // free/release resources
            base.Dispose(disposing);
        }
         
        /// <summary>
        /// Checks for ready for injection state.
        /// </summary>
        /// <returns>
        /// True, if ready for injection.
        /// </returns>
        protected override bool OnIsDeviceReadyForInjection()
        {
            // Readiness comes from the base class. The lines after it only adjust end-of-data
            // bookkeeping before the next run.
            bool isDeviceReadyForInjection = base.OnIsDeviceReadyForInjection();

            // A ready device starts with end-of-data false, so results from the coming run are
            // treated as still pending.
            m_endOfData = !isDeviceReadyForInjection;
            // Called for its effect on the module's aborted flag, and the returned value is
            // ignored. GetAnalyticalResultData uses the same call's result to seed end-of-data.
            ModuleAccess.GetAndResetAbortedFlag();
            return isDeviceReadyForInjection;
        }
        
        /// <summary>
        /// Processes run state change.
        /// </summary>
        /// <param name="newRunState">New run state.</param>
        protected override void OnRunStateChanged(EDeviceRunStates newRunState)
        {
            base.OnRunStateChanged(newRunState);

            // During disposal end-of-data is forced to false regardless of what the buffer last
            // reported.
            if (newRunState == EDeviceRunStates.Disposing)
            {
                m_endOfData = false;
            }
        }

        protected override IBOService BOService
        {
            // Returns the fraction collector business-object service that the base class uses.
            get { return LCDrivers.FractionCollector.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// Adds services.
        /// </summary>
        /// <param name="provider">Service provider.</param>
        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);

            // The well plate service is built over the driver storage service taken from the same
            // provider, after the base class has added its own services.
            IDriverStorageService storage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(IWellPlateService), new WellPlateService(storage));
        }

        /// <summary>
        /// Creates module access.
        /// </summary>
        /// <returns>A ModuleAccess object.</returns>
        protected override FractionCollectorModuleAccess CreateModuleAccess()
        {
            // The module access is built from the device driver and the current configuration
            // object.
            FractionCollectorModuleAccess moduleAccess = new FractionCollectorModuleAccess(m_LCDevDrv, ConfigBO.Config);
            // Fraction-detected events from the module are routed to
            // ModuleAccess_FractionDetected, which raises the monitor trace annotations.
            moduleAccess.FractionDetected += new EventHandler<FractionDetectedEventArgs>(ModuleAccess_FractionDetected);
            return moduleAccess;
        }

        /// <summary>
        /// Releases module access.
        /// </summary>
        protected override void OnReleaseModuleAccess()
        {
            base.OnReleaseModuleAccess();

            // Removing with a new delegate instance works because delegate removal matches on
            // target and method, not on object identity.
            ModuleAccess.FractionDetected -= new EventHandler<FractionDetectedEventArgs>(ModuleAccess_FractionDetected);
        }

        /// <summary>
        /// Suspends subsystems
        /// </summary>
        protected override void OnSuspendSubSystems()
        {
            base.OnSuspendSubSystems();
            // The wellplate resources are only suspended if CreateResources has already created
            // them.
            if (null != m_installedWellplatesResources)
            {
                m_installedWellplatesResources.Suspend();
            }
        }

        /// <summary>
        /// Resumes subsystems
        /// </summary>
        protected override void OnResumeSubSystems()
        {
            base.OnResumeSubSystems();
            if (null != m_installedWellplatesResources)
            {
                // This mirrors OnSuspendSubSystems, and skips the resume when the resources were
                // never created.
                m_installedWellplatesResources.Resume();
            }
        }


        /// <summary>
        /// Asynchornous call wrapper for consolidated wellplate returned from 
        /// Driver Storage
        /// </summary>
        /// <param name="newWellplates"></param>
        private void AsyncInstalledWellplatesChanged(IInstalledWellplates newWellplates)
        {
        }

        /// <summary>
        /// Merges configuration changes.
        /// </summary>
        /// <param name="newConfigBO">New configuration BO.</param>
        protected override void OnMergeConfigChanges(FractionCollectorConfigBO newConfigBO)
        {
            base.OnMergeConfigChanges(newConfigBO);
            // The existing Config object is updated in place from the new one rather than
            // replaced, so holders of a reference to ConfigBO.Config see the merged values.
            ConfigBO.Config.CopyFrom(newConfigBO.Config);
        }

        /// <summary>
        /// Configuration changed callback method.
        /// </summary>
        /// <param name="firstSetConfigSettings">true, if firmware state was set for the first time, else false.</param>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            // The base class handles its own configuration work first. Everything below rebuilds
            // state that depends on the new ConfigBO.Config.
            base.OnConfigChanged(firstSetConfigSettings);

            //setup wellplate information
            if (null == m_installedWellplatesBO)
            {
                //Initiate wellplate info
                m_installedWellplatesBO = new InstalledWellplatesBO(ConfigBO.Config);
            }
            else
            {
                // On later config changes the existing wellplate info is updated rather than
                // recreated, which keeps the object already handed to the wellplate resources.
                m_installedWellplatesBO.Wellplates.UpdateConfiguration(ConfigBO.Config);
            }
            if (null != m_installedWellplatesResources)
            {
                // The resources hold their own view of the wellplates, so they are updated
                // separately from the BO.
                m_installedWellplatesResources.UpdateConfiguration(ConfigBO.Config);
            }     

            // The list starts empty after every config change. It is only filled again when an
            // FD_INFO record is read in GetAnalyticalResultData.
            m_ExternalTriggerSourceList = new List<ExternalTriggerSource>();

            // The reason mapping is rebuilt on every config change with the same fixed entries.
            m_FractionReasonsMapping = new Dictionary<LCFractionData.FractionReasons, EFractionTriggerReason>();
            
            m_FractionReasonsMapping[LCFractionData.FractionReasons.SIGNAL_THRESHOLD] = EFractionTriggerReason.FRACTION_COLLECTOR_TIME_TABLE;
            m_FractionReasonsMapping[LCFractionData.FractionReasons.TIME_TABLE] = EFractionTriggerReason.FRACTION_COLLECTOR_TIME_TABLE;
            m_FractionReasonsMapping[LCFractionData.FractionReasons.PEAKS_SPECTRUM] = EFractionTriggerReason.FRACTION_COLLECTOR_PEAKS;
            m_FractionReasonsMapping[LCFractionData.FractionReasons.PEAKS_TIME_SLICE] = EFractionTriggerReason.FRACTION_COLLECTOR_PEAKS_TIME_SLICE;
            m_FractionReasonsMapping[LCFractionData.FractionReasons.PEAKS_SLOPE] = EFractionTriggerReason.FRACTION_COLLECTOR_PEAKS_SLOPE;
            m_FractionReasonsMapping[LCFractionData.FractionReasons.PEAKS_SLOPE_PEAK] = EFractionTriggerReason.FRACTION_COLLECTOR_PEAKS_SENSITIVITY_REASON_PEAK;
            m_FractionReasonsMapping[LCFractionData.FractionReasons.PEAKS_SLOPE_BOUNDARY] = EFractionTriggerReason.FRACTION_COLLECTOR_PEAKS_SENSITIVITY_REASON_SLOPE;
            m_FractionReasonsMapping[LCFractionData.FractionReasons.PEAKS_AREA] = EFractionTriggerReason.FRACTION_COLLECTOR_PEAKS_SENSITIVITY_REASON_AREA;
            m_FractionReasonsMapping[LCFractionData.FractionReasons.PEAKS_WIDTH] = EFractionTriggerReason.FRACTION_COLLECTOR_PEAKS_SENSITIVITY_REASON_WIDTH;
        }

        /// <summary>
        /// Create embedded resources from identifier.
        /// </summary>
        /// <param name="identifier">A resource identifier.</param>
        /// <returns>A resource.</returns>
        protected override IRCResources CreateResources(string identifier)
        {
            // For "installedwellplates" the resources are created, stored and wired to the
            // after-write handler. Each such call replaces the stored reference and subscribes a
            // new handler. Other identifiers go to the base class.
            switch (identifier)
            {
                case "installedwellplates":
                    // This dereferences m_installedWellplatesBO, which exists only after
                    // OnConfigChanged has run.
                    m_installedWellplatesResources = new RCInstalledWellplatesResources(ConfigBO, m_installedWellplatesBO.Wellplates, AutomationEngineMode.OnPremise);
                    m_installedWellplatesResources.AfterWriteAccess += new EventHandler<RCInstalledWellplatesResources.InstalledWellplatesEventArgs>(installedWellplatesResources_AfterWriteAccess);
                    return m_installedWellplatesResources;
                default:
                    return base.CreateResources(identifier);
            }
        }

        /// <summary>
        /// handler for installedwellplates ready.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void installedWellplatesResources_AfterWriteAccess(object sender, RCInstalledWellplatesResources.InstalledWellplatesEventArgs e)
        {

            // Download failures are only logged, not rethrown, so a failed download does not
            // propagate back to the resource write.
            try
            {
                // The interface value is cast to the concrete InstalledWellplates. A different
                // implementation throws InvalidCastException, which the catch block logs.
                ModuleAccess.DownloadInstalledWellplates((InstalledWellplates)e.InstalledWellplates);
                CustomLogger.AddDebugLog(String.Format("DownloadInstalledWellplates: Module:[{0}]; DriverItemInstalledWellplates",
                                                                 UniqueIdentifier), LoggingPriorities.ZEUS_2);
            }
            catch (Exception exp)
            {
                CustomLogger.AddDebugLog(String.Format("DownloadInstalledWellplates: Module:[{0}]; DriverItemInstalledWellplates; Error:[{1}]",
                                                                 UniqueIdentifier, 
                                                                 exp.Message),  LoggingPriorities.ZEUS_2);
            }
        }

        /// <summary>
        /// Handle for fraction detection.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event argument.</param>
        private void ModuleAccess_FractionDetected(object sender, FractionDetectedEventArgs e)
        {
            // A null or empty list raises no annotation event.
            if ((e.FractionInfoList != null) && (e.FractionInfoList.Count > 0))
            {
                // All annotations from one detection event are collected into a single args object
                // and raised once.
                MonitorTraceAnnotationEventArgs args = new MonitorTraceAnnotationEventArgs();
                FractionInfo fractionInfo;
                EAnnotationType annotationType;

                foreach (FractionInfo item in e.FractionInfoList)
                {
                    fractionInfo = item;

                    switch (fractionInfo.FractionType)
                    {
                        case FractionInfo.EnumFractionType.DropStart:
                            annotationType = EAnnotationType.FractionDropStart;
                            break;
                        case FractionInfo.EnumFractionType.DropEnd:
                            annotationType = EAnnotationType.FractionDropEnd;
                            break;
                        default:
                            // Any type other than drop start or drop end throws and abandons the
                            // whole batch, so no annotations from this event are raised.
                            throw new Exception("Invalid fraction annotation type detected!");
                    }

                    // The source description is "ModuleType:FirmwareRevision", and the helper
                    // requires exactly one colon in it. The target description from the module is
                    // parsed the same way.
                    args.MonitorTraceAnnotations.Add(new MonitorTraceAnnotationHelper(annotationType,
                        ConfigBO.Config.ModuleType + ":" + ConfigBO.Config.FirmwareRevision,
                        fractionInfo.TargetModuleDescription,
                        fractionInfo.FractionTime));
                }
                OnNewMonitorTraceAnnotations(args);
            }
        }
        
        /// <summary>
        /// Gets the peak value
        /// </summary>
        private int GetPeakValue(double dHeight, double dSigma, double dRT, double dTime)
        {
            // Returns height times exp(-(t-rt)^2/(6.290934*sigma^2)), truncated toward zero. For
            // example, height 100, sigma 1 and t-rt 1 give about 100*0.853, which becomes 85. At t
            // equal to rt the result is the height itself.
            return (int)(dHeight * Math.Exp(-(dTime - dRT) * (dTime - dRT) / (6.290934 * dSigma * dSigma)));
        }
        
        #region IControlIF Members

        /// <summary>
        /// <para>Gets result data from device core implementation.</para>
        /// <para>IRCControlAnalyticalResults.GetAnalyticalResultData()</para>
        /// </summary>
        /// <param name="resultNumber">The running number of the result set, always counted up. At start it is 1.</param>
        /// <param name="resultData">out: The result data as necessary for result reporting.</param>
        /// <param name="resultDataInfo">out: The additional information required for processing the results, which can be null
        /// if there is no additional information necessary. Generally the following information may be required:
        /// Is the end of data reached, used together with IRCScheduleResultsSupport.ResultsPackageMode = MultipackageMultipacket
        /// and IRCScheduleResultsSupport.ResultsPackageArraySize != null or EResultsPackageSizes.Dynamic
        /// or
        /// Is the device aborted (returns a negative resultNumber), used together with IRCScheduleResultsSupport.ResultsPackageMode = PackageOnly
        /// and IRCScheduleResultsSupport.ResultsPackageArraySize != null or EResultsPackageSizes.Dynamic
        /// </param>
        public void GetAnalyticalResultData(int resultNumber, out IRCAnalyticalResultData[] resultData, out IRCAnalyticalResultDataInfo resultDataInfo)
        {
            resultDataInfo = null; 

            List<PeakDetectorFractionInfoHelper> peakDetectorInfos = new List<PeakDetectorFractionInfoHelper>();
            List<AnalyticalFractionResultDataHelper> analyticalFractionResultData = new List<AnalyticalFractionResultDataHelper>();
            AnalyticalFractionResultDataInfoHelper analyticalFractionResultDataInfo = new AnalyticalFractionResultDataInfoHelper();

            // End-of-data starts from the module's aborted flag, so an aborted run reports end of
            // data even when the buffer holds no FD_END_OF record.
            m_endOfData = ModuleAccess.GetAndResetAbortedFlag();
            analyticalFractionResultDataInfo.EndOfData = m_endOfData;

            ExternalTriggerSource triggerSource;
            int index;
            PeakDetectorModuleInfoHelper peakDetector;
            PeakDetectorFractionInfoHelper peakInfo;
            AnalyticalFractionResultDataHelper item;
            string positionString;

            // Records are handled in buffer order. An FD_INFO record must come before
            // detected-table records for their peak detector infos to be filled, because the
            // trigger source list is empty after a config change.
            foreach (LCFractionData dataItem in ModuleAccess.FractionDataBuffer)
            {
                switch (dataItem.FD_ItemType)
                {
                    case LCFractionData.FD_ItemTypes.FD_INFO:
                        // The list is rebuilt from scratch so that its indexes match the new
                        // record's Detectors and the Delays of later detected-table records.
                        m_ExternalTriggerSourceList.Clear();
                        foreach (string extTrigger in dataItem.Detectors)
                        {
                            triggerSource = new ExternalTriggerSource(extTrigger);
                            m_ExternalTriggerSourceList.Add(triggerSource);
                        }
                        break;
                    case LCFractionData.FD_ItemTypes.FD_DETECTED_TABLE:
                        // new fraction done
                        peakDetectorInfos.Clear();
                        for (index = 0; index < m_ExternalTriggerSourceList.Count; index++)
                        {
                            // Empty trigger sources are skipped, but the index still advances,
                            // which keeps Delays[index] aligned with the detector's position in
                            // the FD_INFO record.
                            if (m_ExternalTriggerSourceList[index].TriggerSource != string.Empty)
                            {
                                peakDetector = new PeakDetectorModuleInfoHelper();
                                peakDetector.ModuleID = m_ExternalTriggerSourceList[index].ModuleType;
                                if (m_ExternalTriggerSourceList[index].TriggerType == ExternalTriggerSource.EnumTriggerType.eGPIO)
                                {
                                    // GPIO sources take the method's mass-based trigger source ID.
                                    // Peak detector sources take the ID of the method's peak
                                    // detector whose "type:serial" matches the module identifier.
                                    peakDetector.PeakTriggerSourceID = MethodBO.Method.MassBasedFractionCollectionTriggerSourceID;
                                }
                                else
                                {
                                    foreach (PeakDetectorMethodType peakDetectorMethodType in MethodBO.Method.PeakDetectors.PeakDetector)
                                    {
                                        // When several method entries match, the last one wins.
                                        // When none match, PeakTriggerSourceID keeps the helper's
                                        // default.
                                        if (peakDetectorMethodType.DetectorWithSerialNumber == m_ExternalTriggerSourceList[index].ModuleIdentifier)
                                        {
                                            peakDetector.PeakTriggerSourceID = peakDetectorMethodType.TriggerSourceID;
                                        }
                                    }
                                }
                                peakDetector.SerialNumber = m_ExternalTriggerSourceList[index].SerialNumber;

                                peakInfo = new PeakDetectorFractionInfoHelper();
                                // Delays come in milliseconds, so 1500 becomes 1.5 s. The record's
                                // Delays must have at least as many entries as the trigger source
                                // list.
                                peakInfo.DelayTime = (double)dataItem.Delays[index] / 1000;
                                // Only the detector whose full trigger string equals the record's
                                // trigger source is marked as having detected the peak.
                                peakInfo.PeakDetected = (m_ExternalTriggerSourceList[index].TriggerSource == dataItem.TriggerSource);
                                peakInfo.PeakDetector = peakDetector;

                                peakDetectorInfos.Add(peakInfo);
                            }
                        }

                        item = new AnalyticalFractionResultDataHelper();
                        item.EndReason = EFractionTriggerReason.FRACTION_COLLECTOR_COLLECTION_END;
                        // For example, an end of 61250 becomes 61.25.
                        item.EndTime = (double)dataItem.EndOfFraction / 1000; // times from device are in ms --> s
                        item.FractionID = dataItem.FractionNumber;
                        positionString = string.Empty;
                        // Tray, unit, row and column are turned into the location text by the
                        // module access, and that text is stored as the item's Location.
                        ModuleAccess.LocationInt2String(dataItem.Position.Tray,
                                                        dataItem.Position.Unit,
                                                        dataItem.Position.Row,
                                                        dataItem.Position.Column,
                                                        out positionString);
                        item.Location = positionString;
                        item.PeakDetectorInfos = peakDetectorInfos.ToArray();
                        // A reason missing from the mapping throws KeyNotFoundException here and
                        // aborts the whole result read.
                        item.StartReason = m_FractionReasonsMapping[dataItem.Reason];
                        item.StartTime = (double)dataItem.BeginOfFraction / 1000; // times from device are in ms --> s
                        // The divisor depends on the device's micro-scale capability. A raw volume
                        // of 2500 becomes 0.0025 when micro-scale is supported and 2.5 otherwise.
                        if (ConfigBO.Config.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported == true)
                        {
                            item.Volume = (double)dataItem.Volume / 1000000;
                        }
                        else
                        {
                            item.Volume = (double)dataItem.Volume / 1000; // volume from device is in µl --> ml
                        }
                        // A volume is always filled in for detected fractions, so it is always
                        // flagged as present.
                        item.VolumeSpecified = true;

                        analyticalFractionResultData.Add(item);
                        break;
                    case LCFractionData.FD_ItemTypes.FD_END_OF:
                        // An end record sets end-of-data, but later records in the same buffer are
                        // still processed.
                        m_endOfData = true;
                        analyticalFractionResultDataInfo.EndOfData = m_endOfData;
                        break;
                    default:
                        break;
                }

            }

            // Fractions are returned in buffer order. If the buffer has no detected-table records,
            // the array is empty but the info object is still returned.
            resultData = analyticalFractionResultData.ToArray();
            resultDataInfo = analyticalFractionResultDataInfo;
        }

        /// <summary>
        /// <para>Called when new collection info are set.</para>
        /// <para>Specific firmware transient settings shall be checked or corrected, the parameter fractionCollectionInfo may also need an update
        /// to fit the proposed parameters, e.g. fraction collection end time.</para>
        /// <para>If a communication with the device is made, the Online status value must eventually be declared as "true".</para>
        /// <para>IRCControlFractionCollectionInfo.SetFractionCollectionInfo()</para>
        /// </summary>
        /// <param name="fractionCollectionInfo">In Rapid Control Interface formalized fraction collection status containing run time and user parameters. Check for specific firmware supported timings relevant for UI.</param>
        public void SetFractionCollectionInfo(IRCFractionCollectionInfo fractionCollectionInfo)
        {
            // Only the start location and its specified flag are taken from the incoming info and
            // stored on the module access before the download.
            ModuleAccess.FractionCollectorInfo.StartLocationSpecified = fractionCollectionInfo.StartLocationSpecified;
            ModuleAccess.FractionCollectorInfo.StartLocation = fractionCollectionInfo.StartLocation;

            string result;
            // When the download fails, the module's message is reported as both texts of a
            // FireLogError call using the controller-termination code.
            if (ModuleAccess.DownloadFractionCollectionInfo(out result) == false)
                FireLogError((ELogErrorCodes)TerminateControllerOnError, result, result);
        }

        #endregion

        #region IControlIFMonitorTraceAnnotationProvider Members
        // create set of events as needed.
        public event Action<MonitorTraceAnnotationEventArgs> NewMonitorTraceAnnotations;

        private void OnNewMonitorTraceAnnotations(MonitorTraceAnnotationEventArgs monitorTraceAnnotationEventArgs)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot cause a null invocation.
            Action<MonitorTraceAnnotationEventArgs> handler = NewMonitorTraceAnnotations;
            if (handler != null) handler(monitorTraceAnnotationEventArgs);
        }
        #endregion
    }
}
