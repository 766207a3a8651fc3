/*
 * Connects a capillary electrophoresis module to the RapidControl control, autosampler and
 * sample-extension interfaces on top of the generic ControlIFBase, passing the module ID "G7150A"
 * to the base. Method changes re-lock the vials the new method uses, config merges copy three
 * CE-specific settings, and later config changes are pushed to the module access. An injection
 * downloads sample extensions and system vials, then injects from the requested vial and starts
 * the run. Sample-extension values are validated against the current method under the data read
 * lock before being sent to the module. Raw-data channel 100 gets its own trace name, ID, unit and
 * scaling while the analog input is enabled.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.ModuleAccess;
using Agilent.DriverBase.DriverLibrary;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.SampleExtensionInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.LCDrivers.RapidControl.CE
{
     /// <summary>
    /// Class that impliments the interface for the CE driver
    /// </summary>
    public class ControlIF : ControlIFBase<CEConfigBO, CEMethodBO, CEStatusBO, CEModuleAccess>,
        IRCControlAutosampler, IRCControlIFSampleExtension, IControlIFSampler
    {
        /// <summary>
        /// Provider handed in through SetInterfaceAccessProvider; it stays null until that call.
        /// </summary>
        private IRCInterfaceAccessProvider m_interfaceAccess = null;
        /// <summary>
        /// "VialTable" resource interface obtained from the provider; it stays null if the provider
        /// offers no resources or returns none.
        /// </summary>
        private IRCResources m_vialTableResources = null;
     
         // Constructor
        public ControlIF()
        : base("G7150A")
        {
        }

        /// <summary>
        /// BO Service provided by driver
        /// </summary>
        protected override IBOService BOService
        {
            // The same business-object service is returned by GenericIF and SoftConfigUI, so all
            // three work on the same CE business objects.
            get { return Agilent.LCDrivers.CE.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// Gets called on method change
        /// </summary>
        /// <param name="methodXml"></param>
        protected override void OnFireMethodChangedEvent(object methodXml)
        {
            // Every vial lock is dropped before the new method's vials are locked, so vials used
            // only by the previous method become free again.
            base.OnFireMethodChangedEvent(methodXml);
            VialTableAccessProvider.ReleaseAllVialLocks();
            List<int> virtualVials = new List<int>();
            List<int> physicalVials = new List<int>();
            // The read lock is held only while the vial lists are collected; LockVials runs after
            // it is released.
            using (new LockedReadAccess(DataLock))
            {
                MethodBO.Method.GetUsedVials(virtualVials, physicalVials);
            }
            VialTableAccessProvider.LockVials(virtualVials, physicalVials);
        }

        /// <summary>
        /// Accepts config changes
        /// </summary>
        /// <param name="newConfig"></param>
        protected override void OnMergeConfigChanges(CEConfigBO newConfig)
        {
            // The base merge runs first; the three CE-specific settings are then copied from the
            // new config, because the base does not handle them.
            base.OnMergeConfigChanges(newConfig);
            // Read out our ones
            ConfigBO.Config.CEMode = newConfig.Config.CEMode;
            ConfigBO.Config.IsExternalPressureInstalled = newConfig.Config.IsExternalPressureInstalled;
            ConfigBO.Config.IsMSInstalled = newConfig.Config.IsMSInstalled;
        }

        /// <summary>
        /// Gets called on configuration changed
        /// </summary>
        /// <param name="firstSetConfigSettings"></param>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);
            // The first settings are not forwarded; only later config changes are pushed to the
            // module access.
            if (!firstSetConfigSettings)
            {
                ((IGenericModuleAccess)ModuleAccess).UpdateConfig(ConfigBO.Config);
            }
        }

        /// <summary>
        /// Creates the module access
        /// </summary>
        /// <returns></returns>
        protected override CEModuleAccess CreateModuleAccess()
        {
            // The module access gets the device driver and the driver's config BO, so it sees the
            // same config object that the merge methods update.
            return new CEModuleAccess(m_LCDevDrv, ConfigBO);
        }

        /// <summary>
        /// Checks device status
        /// </summary>
        /// <returns></returns>
        protected override bool OnIsDeviceReadyForInjection()
        {
            // The status is fetched even when the base check fails, and it must be a CEStatus or
            // the cast throws. The device counts as ready only while no action is running.
            IStatus iStatus = ((IGenericModuleAccess)ModuleAccess).GetDeviceStatus();
            return base.OnIsDeviceReadyForInjection() && !((CEStatus)iStatus).ActionExecutionInfo.IsRunning;
        }

        /// <summary>
        /// Factory method for unit helper 
        /// </summary>
        /// <returns></returns>
        protected override IModuleUnitHelper OnGetModuleUnitHelper()
        {
            return new CEModuleUnitHelper();
        }



        #region IControlIFAutosampler & IControlIFScheduler implementation



        #region IControlIFAutosampler implementation

        /// <summary>
        /// Starts the injection process on module level
        /// </summary>
        /// <param name="injectInfo"></param>
        public void PerformInjection(IRCInjectionInfo injectInfo)
        {

            // Only the first injector's vial is used. This read sits outside the try block, so a
            // failure here is not wrapped in RCControlException.
            string vial = injectInfo.Injectors[0].Injection.InjectionVial;
            try
            {
                // Sample extensions and every system vial from the vial table are downloaded
                // before the injection, so the module has them when the run starts.
                ModuleAccess.DownloadSampleExtensions();
                foreach (VialDiscriptor val in VialTableAccessProvider.VialtableSytemVials.SystemVials)
                {
                    ModuleAccess.DownloadSystemVial(val.VirtualVialNumber, val.VialNumber);
                }

                ModuleAccess.PerformInjection(vial);
                CustomLogger.AddDebugLog(string.Format("PerformInjection: Module:[{0}]; Injectionlocation:[{1}]", UniqueIdentifier, vial));
                ((IGenericModuleAccess)ModuleAccess).StartRun();
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                // Any failure in the download, inject or start steps becomes an RCControlException
                // tagged eStart, with the original exception kept as the inner one.
                throw new RCControlException(RCControlException.RCActions.eStart, "Failed to initiate injection.", e);
            }
        }

        /// <summary>
        /// Starts the Pretreatment injection process on module level
        /// </summary>
        /// <param name="injectInfo"></param>
        public void PerformPretreatInjection(IRCInjectionInfo injectInfo)
        {
            throw new Exception("The method or operation is not implemented.");            
        }

        /// <summary>
        /// Downloads Pretreat settings
        /// </summary>
        /// <param name="xmlPretreat"></param>
        public void DownloadPretreatSettings(string xmlPretreat)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        #endregion IControlIFAutosampler implementation

        #endregion IControlIFAutosampler & IControlIFScheduler implementation

        #region IControlIFSampleExtension implementation

        /// <summary>
        /// Set sample extension values
        /// </summary>
        /// <param name="sampleExtensionValues"></param>
        public void SetSampleExtensionValues(IRCKeyValue[] sampleExtensionValues)
        {
            // Only integer and double key values are converted; values of any other kind are
            // skipped and neither validated nor sent.
            List<SampleExtensionValue> list = new List<SampleExtensionValue>();
            using (LockedReadAccess al = new LockedReadAccess(DataLock))
            {
                CESampleExtensionBO boValidation = new CESampleExtensionBO();
                foreach (IRCKeyValue kv in sampleExtensionValues)
                {
                    if (kv is IRCKeyValueInt)
                    {
                        IRCKeyValueInt sev = kv as IRCKeyValueInt;
                        SampleExtensionValueInt innerSev = new SampleExtensionValueInt(sev.ID, sev.Value);
                        list.Add(innerSev);
                    }
                    else if (kv is IRCKeyValueDouble)
                    {
                        IRCKeyValueDouble sev = kv as IRCKeyValueDouble;
                        SampleExtensionValueDouble innerSev = new SampleExtensionValueDouble(sev.ID, sev.Value);
                        list.Add(innerSev);
                    }
                }

                List<SampleExtensionValidationResult> substitutedValues;
                // Validation runs against the current method while the read lock is held, so the
                // method cannot change between conversion and check.
                SampleExtensionValidationResult result = boValidation.Validate(MethodBO, list, out substitutedValues);
                if (result.Result != SampleExtensionValidationResult.EValidationResult.Success)
                {
                    // On failure nothing reaches the module; the validator's ResultString is
                    // appended to the message.
                    throw new Exception("SetSampleExtensionValues: Extension validation failed with. " + result.ResultString);
                }
            }
            // Sending happens after the lock is released, with the same list that passed
            // validation.
            ModuleAccess.SetSampleExtensions(list);
        }

        #endregion IControlIFSampleExtension implementation


        #region IRCControlIFDriverCE Members

        /// <summary>
        /// Sets the interface access provider
        /// </summary>
        /// <param name="interfaceAccess"></param>
        public void SetInterfaceAccessProvider(IRCInterfaceAccessProvider interfaceAccess)
        {
            m_interfaceAccess = interfaceAccess;
            // The vial-table resource is requested only when the provider also implements
            // IRCResourcesProvider; otherwise the earlier m_vialTableResources stays as it was.
            if (m_interfaceAccess is IRCResourcesProvider)
            {
                IRCResourcesProvider resProvider = m_interfaceAccess as IRCResourcesProvider;
                resProvider.GetResourceInterface("VialTable", out m_vialTableResources);
                if (m_vialTableResources != null)
                {
                    // The vial table is refreshed only when a resource interface came back.
                    VialTableAccessProvider.UpdateVialtable(m_vialTableResources);
                }
            }
        }

        /// <summary>
        /// Returns the injector ID used for CS for changed config messages
        /// </summary>
        public string InjectorID
        {
            get
            {
                // The ID is copied inside the read lock so the caller gets a value read
                // consistently with concurrent config writes.
                string injId;
                using (new LockedReadAccess(DataLock))
                {
                    injId = ConfigBO.Config.InjectorID;
                }
                return injId;
            }
        }

        #endregion

        /// <summary>
        /// get monitor trace name
        /// EOL
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        protected override string GetMonitorTraceName(IConfigSignalProperties property)
        {
            // Channel 100 is treated as the analog input only while that input is enabled; for
            // example, display name "CE1", signal "In" and unit "mV" give "CE1: In (mV)".
            if ((property.RawdataChannel == 100) &&
                ConfigBO.Config.AnalogInputSignalConfiguration.Enabled)
            {
                return ConfigBO.Config.DisplayName + ": " + ConfigBO.Config.AnalogInputSignalConfiguration.SignalName +
                       " (" +
                       ConfigBO.Config.AnalogInputSignalConfiguration.SignalUnit + ")";
            }
            else
            {
                return base.GetMonitorTraceName(property);
            }
        }

        /// <summary>
        /// get monitor trace display unit
        /// EOL
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        protected override string GetMonitorTraceDisplayUnit(IConfigSignalProperties property)
        {
            if (property.RawdataChannel == 100 &&
                ConfigBO.Config.AnalogInputSignalConfiguration.Enabled)
            {
                return ConfigBO.Config.AnalogInputSignalConfiguration.SignalUnit;
            }
            else
            {
                return base.GetMonitorTraceDisplayUnit(property);
            }
        }

        /// <summary>
        /// get monitor trace id
        /// EOL
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        protected override string GetMonitorSignalID(IConfigSignalProperties property)
        {
            // Unlike the trace name, the signal ID has no display-name prefix, e.g. "In (mV)".
            if ((property.RawdataChannel == 100) &&
                ConfigBO.Config.AnalogInputSignalConfiguration.Enabled)
            {
                return ConfigBO.Config.AnalogInputSignalConfiguration.SignalName + " (" +
                                     ConfigBO.Config.AnalogInputSignalConfiguration.SignalUnit + ")";
            }
            else
            {
                return base.GetMonitorSignalID(property);
            }
        }


        /// <summary>
        /// return yAxisMultiplier
        /// EOL
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        protected override double GetYAxisMultiplier(IConfigSignalProperties property)
        {
            if (property.RawdataChannel == 100 &&
                ConfigBO.Config.AnalogInputSignalConfiguration.Enabled)
            {
                // The configured integer multiplier is divided by a fixed divisor, so a Multiplier
                // of 33554432 gives a Y-axis factor of 2.0.
                return (double)ConfigBO.Config.AnalogInputSignalConfiguration.Multiplier / 16777216.0;
            }
            else
            {
                return base.GetYAxisMultiplier(property);
            }


        }
    }
}
