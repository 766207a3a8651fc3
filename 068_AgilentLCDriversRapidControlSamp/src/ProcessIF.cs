using System;
using System.Collections.Generic;

using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl;

using Agilent.LCDrivers.RapidControl;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.DataHelper;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Sampler.ModuleAccess;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
	/// <summary>
	/// ProcessIF Class
	///
	/// This class is created by LabDeviceToolkit.  Each GetProcessIF DriverCommand method of
	/// the <seealso cref="DriverCommandIF.CreateInterface"/> will call
	/// the IfProcessEx ProcessIF construct method. The Rapid Control client
	/// will then call into your ProcessIF using the RapidControl ProcessIF interfaces.
	/// See the ProcessIF list below and on the LCProcessIFBase class.
	///
	/// </summary>
	///  
	public class ProcessIF : 
        LCProcessIFBase <SamplerConfigBO, SamplerMethodBO>,

		// Process interfaces
		IRCProcessIFChromTrace,
		IRCProcessIFInjector,
		IRCProcessIFAuxTrace,
		IRCProcessIFMethod,
		IRCProcessIFOverlap,
		IRCProcessIFAutosampler,
		IRCProcessIFControl,
		IRCProcessIFControlEvents,
		IRCProcessMethodVolume,
        IRCProcessIFFormatPretreatSettings,
        IRCProcessIFFormatPretreatSettingsXML,
		IRCProcessIFPretreat,
		IRCProcessIFPretreatSettingsAuditTrail,
		IRCProcessIFPretreatSettingsAuditTrailXML,
		IRCProcessIFPretreatResolution

	{

        SamplerStatusBO m_statusBO = null;

        SamplerPretreatmentBO m_pretreatmentBO = null;
        RCPretreatmentResources m_pretreatmentResources = null;
        PretreatmentResolutionHelper m_pretreatmentResolutionHelper = null;

        /// <summary>
        /// Invoked when the driver is paused by the IDriverHost.
        /// </summary>
        protected override void OnSuspendSubSystems()
        {
            base.OnSuspendSubSystems();

            if (m_pretreatmentResources != null)
            {
                m_pretreatmentResources.Suspend();
            }
        }

        /// <summary>
        /// Invoked after the driver recovers from a pause.
        /// </summary>
        protected override void OnResumeSubSystems()
        {
            base.OnResumeSubSystems();

            if (m_pretreatmentResources != null)
            {
                m_pretreatmentResources.Resume();
            }
        }

        /// <summary>
        /// Notifies that the driver's configuration has changed.
        /// </summary>
        /// <param name="firstSetConfigSettings"></param>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            // Create status first, otherwise reset it to its defaults.
            if (m_statusBO == null)
            {
                m_statusBO = new SamplerStatusBO(ConfigBO);
            }
            else
            {
                m_statusBO.SetDefaults();
            }

            // If pretreatment is created use it otherwise create it.
            if (m_pretreatmentBO == null)
            {
                m_pretreatmentBO = (SamplerPretreatmentBO)((IPretreatmentBOService)Services.Service).Create((ILCConfiguration)ConfigBO.Config);
            }
            else
            {
                m_pretreatmentBO.Pretreatment.UpdateConfiguration(ConfigBO.Config);
            }

            // Create the resolver - needed for delayed resolution in ResourceInterfaces
            if (m_pretreatmentResolutionHelper == null)
            {
                m_pretreatmentResolutionHelper = new PretreatmentResolutionHelper(this.ConfigBO.Config);
            }
            else
            {
                m_pretreatmentResolutionHelper.UpdateConfiguration(this.ConfigBO.Config);
            }

            // Update pretreatment resources if available.
            if (m_pretreatmentResources != null)
            {
                m_pretreatmentResources.UpdateConfiguration(ConfigBO.Config);
                m_pretreatmentResources.UpdatePretreatment(m_pretreatmentBO.Pretreatment);
            }
        }

        /// <summary>
        /// The <see cref="IBOService"/> for the driver.
        /// </summary>
        protected override IBOService BOService
        {
            get
            {
                return Services.Service;
            }
        }

        /// <summary>
        /// This method is called by the LabDeviceSDK Framework after the construction of the object in order to communnicate any Services that 
        /// are supported between the driver and the framework - this method should be overriden in the derived class to add any new services in
        /// addition to the base services provided in the DriverBase.
        /// </summary>
        protected override void OnAddServices( Agilent.DriverBase.DriverBaseBO.ServiceProvider provider)
        {
            base.OnAddServices(provider);

            // Get our storage service bridge
            IDriverStorageService storageService = (IDriverStorageService)provider.GetService( typeof(IDriverStorageService) );

            provider.Add( typeof(IWellPlateService), new WellPlateService(storageService) );

		}
  
       /// <summary>
       /// Method override to create additional interface resources of the device.  The method should
       /// return an object implementing IRCWriteAccess, this is the access object to resource objects as received from 
       /// the underlying LabDeviceToolkit framework.  
       /// </summary>
       /// <param name="identifier">Interface resource identifier.
       ///  Currently supported resource identifier are "pretreatment". </param>
       /// <returns>Object implementing IRCResources</returns>
       protected override IRCResources CreateResources(string identifier)
       {
           switch (identifier)
           {
               case "pretreatment":
                   // Relies on OnConfigChanged having run first; m_pretreatmentBO is null until
                   // then. After a write through these resources, the handler copies the result
                   // back into the business object.
                   m_pretreatmentResources = new RCPretreatmentResources(ConfigBO.Config, m_pretreatmentBO.Pretreatment, AutomationEngineMode.Online);
                   m_pretreatmentResources.AfterWriteAccess += new EventHandler<RCPretreatmentResources.PretreatmentEventArgs>(pretreatmentResources_AfterWriteAccess);
                   return m_pretreatmentResources;
               default:
                   return base.CreateResources(identifier);
           }
       }

        /// <summary>
        /// Sets the pretreatment BO from xml or from the given pretreatment object.
        /// </summary>
       void SetPretreatmentUsingXmlOrObject(string pretreatmentXml, IPretreatment pretreatment)
        {
            // A supplied object takes priority over XML; the XML argument is ignored whenever
            // pretreatment is non-null.
            if (pretreatment != null)
            {
                m_pretreatmentBO.Pretreatment.CopyFrom(pretreatment);
            }
            else
            {
                m_pretreatmentBO.DeserializeCurrentPretreatment(pretreatmentXml);
            }

            // The resources receive the new settings only after the business object has been
            // updated.
            if (m_pretreatmentResources != null)
            {
                m_pretreatmentResources.UpdatePretreatment(m_pretreatmentBO.Pretreatment);
            }
        }

        /// <summary>
        /// Invoked when the driver recieves a lock from Rapid Control.
        /// </summary>
        void pretreatmentResources_AfterWriteAccess(object sender, RCPretreatmentResources.PretreatmentEventArgs e)
        {
            // A write lock is needed because the copy-back changes shared pretreatment state.
            using (new LockedWriteAccess(DataLock))
            {
                SetPretreatmentUsingXmlOrObject(null, e.Pretreatment);
            }
        }

		#region IRCProcessIFChromTrace Interface impementation

        /// <summary>
        /// Method for retrieving the trace run info from the driver for agents
        /// who use RC calls and want to know more information about the run.
        /// </summary>
        /// <param name="traceNumber">Trace number.</param>
        /// <param name="traceInfo">reference to the trace info being passed by the driver.</param>
		public void GetChromTraceRunInfo(int traceNumber, out IRCChromTraceRunInfo traceInfo)
		{
			traceInfo = null;
		}

        #endregion


		#region IRCProcessIFInjector Interface implementation

        /// <summary>
        /// Method for returning the injector information of the device.
        /// This method is called from RapidControl data access to get the injector
        /// information of the device.
        /// </summary>
        /// <param name="injectorInfo">Injector info being sent to RapidControl.</param>
        public void GetInjectorInfo(out IRCInjectorInfo injectorInfo)
        {
            using (new LockedReadAccess(DataLock))
            {
                injectorInfo = new InjectorInfoHelper();
                // Exactly one inject location with one injector is reported. Its name and ID both
                // come from the configured sampler device type.
                injectorInfo.InjectLocation = new IRCInjectLocationType[1];
                injectorInfo.InjectLocation[0] = new InjectLocationTypeHelper();
                injectorInfo.InjectLocation[0].MultiInjectSupport = false;
                injectorInfo.InjectLocation[0].Name = this.ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType.ToString() ;
                injectorInfo.InjectLocation[0].LocationID = "";
                injectorInfo.InjectLocation[0].InjectorDescriptions = new IRCInjectorDescription[1];
                injectorInfo.InjectLocation[0].InjectorDescriptions[0] = new InjectorDescriptionHelper();
                injectorInfo.InjectLocation[0].InjectorDescriptions[0].ID = this.ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType.ToString();
                injectorInfo.InjectLocation[0].InjectorDescriptions[0].Name = this.ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType.ToString();
            }
        }

		/// <summary>
		/// Method used to retrieve the default vial information from the automation driver.
		/// </summary>
		/// <param name="strInjectorID">Station/Sampler identification - not used</param>
		/// <param name="strVial">Default vial being received from the driver.</param>
		public void GetDefaultVial( string strInjectorID, out string strVial )
		{
            using (new LockedReadAccess(DataLock))
            {
                //Delegate method to status object
                m_statusBO.GetDefaultVial(out strVial);
            }
		}

		/// <summary>
		/// Method used to check for validity of the vial information from
		/// the automation driver.
		/// </summary>
		/// <param name="strInjectorID">Station/Sampler identification - not used</param>
		/// <param name="strVial">vial being received from the driver.</param>
		/// <param name="strError">Error message if vial is not valid. If no error, this string is cleared to empty</param>
		/// <returns>Return True if valid vial, otherwise return False</returns>
        public bool ValidateVial(string strInjectorID, string strVial,
            out string strError)
        {
            using (new LockedReadAccess(DataLock))
            {
                // Delegate method to status object.
                return (m_statusBO.ValidateLocation(strVial, out strError));
            }
		    
        }

		/// <summary>
		/// Method used to return the short label and a complete message
		/// about the valid vial for the specific injector/device
		/// </summary>
		/// <param name="strInjectorID">Station/Sampler identification - not used</param>
		/// <param name="strShortLabel">Short label being sent to Rapid Control for autosampler conditioning information</param>
		/// <param name="strCompleteMessage">Complete messaged being sent to Rapid Control for autosampler conditioning information</param>
		public void GetValidVialDescription( string strInjectorID, out string strShortLabel, out string strCompleteMessage )
		{
            using (new LockedReadAccess(DataLock))
            {
               // Delegate method to status object.
               m_statusBO.GetValidVialDescription(out strShortLabel, out strCompleteMessage);
            }
		}

		/// <summary>
		/// Method used to retrieve the default volume and volume units
		/// from the automation driver 
		/// </summary>
		/// <param name="strInjectorID">Station/Sampler identification - not used</param>
		/// <param name="dVolume">Default volume being retrieved from the driver</param>
		/// <param name="strVolumeUnits">Default string representation of the volume units being retrieved from the dirver.</param>
		public void GetDefaultVolume( string strInjectorID, out double dVolume, out string strVolumeUnits)
		{
            using (new LockedReadAccess(DataLock))
            {
                // Delegate to method BO
                dVolume = MethodBO.Method.Default.Injection.InjectionVolume;
                strVolumeUnits = MethodBO.Method.Injection.InjectionVolume_Unit;
            }
		}
	
		/// <summary>
		/// Method used to check for the validity of the volume 
		/// requested for the specific injector/device.
		/// </summary>
		/// <param name="strInjectorID">Station/Sampler identification - not used</param>
		/// <param name="dVialVolume">Dead volume of the vial specified.</param>
		/// <param name="strVial">Vial on which testing needs to be performed</param>
		/// <param name="strError">Error message if vial validation fails</param>
		/// <returns>Returns true if the vial information is valid, otherwise returns false</returns>
        public bool ValidateInjectionVolume(string strInjectorID, double dVialVolume,
            string strVial, out string strError)
        {
            using (new LockedReadAccess(DataLock))
            {
                // Delegate to the method BO
                return (MethodBO.ValidateInjectionVolume(dVialVolume, strVial, out strError));
            } 
        }

		/// <summary>
		/// Method used to return the short label and a complete message
		/// about the valid volume for the device.
		/// </summary>
		/// <param name="strInjectorID">Station/Sampler identification - not used</param>
		/// <param name="strShortLabel">String providing a short label for the valid volume description for the device</param>
		/// <param name="strCompleteMessage">Complete message describing the valid volume for this device</param> 
		public void GetValidVolumeDescription( string strInjectorID, out string strShortLabel, out string strCompleteMessage )
		{
            using (new LockedReadAccess(DataLock))
            {
                MethodBO.GetValidVolumeDescription(out strShortLabel, out strCompleteMessage);
            }
		}


		/// <summary>
		/// Increment vial position.  For UIOderControl's purpose.
		/// </summary>
		/// <param name="strInjectorID">Injector ID - not used</param>
		/// <param name="strCurrentVial">current vial position</param>
		/// <param name="nIncrementBy">Increment amount</param>
		/// <param name="strNextVial">Next vial position/vial from current</param>
		public bool IncrementVial( string strInjectorID, string strCurrentVial, int nIncrementBy, out string strNextVial)
		{
            using (new LockedReadAccess(DataLock))
            {
                // With no status object yet, the current vial is echoed back and false is returned
                // instead of throwing.
                if (m_statusBO == null)
                {
                    strNextVial = strCurrentVial;
                    return false;
                }

                return (m_statusBO.IncrementVial(strCurrentVial, nIncrementBy, out strNextVial));
            }
		}
		#endregion IRCProcessIFInjector Interface implementation	
        /// <summary>
		/// Method to get default pretreat settings; for Chemstation calls only.
		/// </summary>
		/// <param name="xmlPretreatSettings">out:Default pretreat settings from the driver</param>
		public void GetDefaultPretreatSettings(out string xmlPretreatSettings)
		{
            try
            {
                using (new LockedReadAccess(DataLock))
                {
                    // Delegate this to pretreatment BO
                    xmlPretreatSettings = m_pretreatmentBO.SerializeDefaultPretreatment();
                }
            }
            catch (Exception)
            {
                // On a serialization failure the default settings come back as an empty string,
                // whereas GetPretreatSettings returns null.
                xmlPretreatSettings = string.Empty;
            }
		}

		/// <summary>
		/// Method to get current pretreat settings; for Chemstation calls only.
		/// </summary>
		/// <param name="xmlPretreatSettings">out:Current pretreat settings from the driver</param>
		public void GetPretreatSettings(out string xmlPretreatSettings)
		{
            try
            {
                using (new LockedReadAccess(DataLock))
                {
                    // Delegat this to pretreatment BO
                    xmlPretreatSettings = m_pretreatmentBO.SerializeCurrentPretreatment();
                }
            }
            catch (Exception)
            {
                xmlPretreatSettings = null;
            }
		}

		/// <summary>
		/// Method to set current pretreat settings; for Chemstation calls only.
		/// </summary>
        /// <param name="xmlPretreatSettings">in: Current pretreat settings</param>
		public void SetPretreatSettings(string xmlPretreatSettings)
		{
            try
            {
                using (new LockedWriteAccess(DataLock))
                {
                    // Delegate this to pretreatment BO
                    SetPretreatmentUsingXmlOrObject(xmlPretreatSettings, null);
                }
            }
            catch
            {
                // The original exception is discarded; callers see a bare ApplicationException.
                throw new System.ApplicationException();
            }
		}

		/// <summary>
		/// Method to return pretreat settings formated as string
		/// </summary> 
		/// <returns>formatted string for the pretreatment settings</returns>
        public string FormatPretreatSettings()
        {
            string formattedPretreat;
            using (new LockedReadAccess(DataLock))
            {
                // Delegate this to pretreatment BO
                formattedPretreat = m_pretreatmentBO.CreateReport(m_pretreatmentBO.Pretreatment).Format(ReportFormat.TextFormat);
            }
            return formattedPretreat;
        }
		#region IRCProcessIFAuxTrace Interface impementation

        /// <summary>
        /// Method used to retrieve the auxillary trace run information - Used by Autosampler.
        /// </summary>
        /// <param name="traceNumber">Number of the auxiliary trace, starting at 1</param>
        /// <param name="traceInfo">Trace entity</param>
		public void GetAuxTraceRunInfo(int traceNumber, out IRCAuxTraceRunInfo traceInfo)
        {
			// Any failure inside the try, including a traceNumber outside the configured aux
			// traces, ends with traceInfo set to null instead of an exception reaching the caller.
			traceInfo = null;
			// The read lock is taken outside the try so the finally never releases a lock that was
			// not acquired.
			base.DataLock.EnterReaderLock();
			try
			{
				AuxTraceRunInfoHelper helper = new AuxTraceRunInfoHelper();
				// traceNumber is 1-based; trace 1 maps to AuxTraces[0].
				helper.TraceName = (ConfigBO.Config.AuxTraces[traceNumber-1] as IConfigSignalProperties).TraceName;

				helper.YAxisMult = (ConfigBO.Config.AuxTraces[traceNumber - 1] as IConfigSignalProperties).YAxisMultiplier;

				helper.YAxisTitle = UnitHelper.GetUnitString((ConfigBO.Config.AuxTraces[traceNumber-1] as IConfigSignalProperties).YAxisUnit);
                helper.RunTime = SpecifiedRuntime;
                helper.AdjustRunTime = true;
                
                if ((ConfigBO.Config.AuxTraces[traceNumber-1] as IConfigSignalProperties).SampleIntervalSpecified)
                {
                    // The frequency is the reciprocal of the interval; for example an interval of
                    // 0.5 gives a SampleFreq of 2.
                    helper.SampleFreq = 1 / (ConfigBO.Config.AuxTraces[traceNumber-1] as IConfigSignalProperties).SampleInterval;
                }
                else
                {
                    string strErr = string.Format("No AuxTrace SampleInterval for Device {0} defined!", this.ConfigBO.Config.DeviceCapability.ModuleType + " AuxTrace:" + helper.TraceName);
                    Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(strErr, Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.Error);
					// This exception is caught below, so the caller sees only a null traceInfo
					// while the message goes to the debug log.
					throw new Exception(strErr);
                }

				// Static member TraceRunInfoBaseHelper.TraceScaleTypes is not used because
				// it would have to be recreated each run and scaling isn't supported.
                const int traceScaleTypeNone = 1; // (int)TraceRunInfoBaseHelper.TraceScaleTypes.None
				// Scaling range 0..0 with scale type None means no scaling is applied.
				helper.Scaling = new TraceRunInfoScaling();
				helper.Scaling.TraceScaleType = traceScaleTypeNone;
				helper.Scaling.TraceMinScaleRange = 0;
				helper.Scaling.TraceMaxScaleRange = 0;

				helper.PostRunACQ = new TraceRunInfoPostRunACQHelper();
				helper.PostRunACQ.EnablePostRunACQ = false;
				helper.PostRunACQ.ClearData = true;


				helper.SignalIndex = (ConfigBO.Config.AuxTraces[traceNumber-1] as IConfigSignalProperties).SignalIndex;

				helper.DetectorPositionID = string.Empty;

				helper.DeviceShortName = (ConfigBO.Config.DeviceCapability as DeviceCapabilityBaseType).ModuleShortName;
				helper.SignalID = helper.TraceName;

				traceInfo = helper;
			}
			catch
			{
				traceInfo = null;
			}
			finally
			{ 
				base.DataLock.ExitReaderLock();
			}
        }

		#endregion


		#region IRCProcessIFOverlap Interface implementation

		/// <summary>
		/// Method to return the current overlap status of the driver.
		/// This information is used in additon to the 'OverlapSupport' information
		/// provided in the device capabilities to determine if the driver is currently
		/// able to run single or overlapped sample trays.
		/// </summary>
		/// <returns>Bool indicating overlap support or not</returns>
		public bool CurrentSettingsSupportOverlap()
		{
            using (new LockedReadAccess(DataLock))
            {
                // Overlap needs both the application setting and the method flag; either one being
                // false disables it.
                if (ApplicationCustomization.ApplicationCustomization.Settings.OverlappedInjectionSupported &&
                    MethodBO.Method.HighThroughput.OverlappedInjection.OverlapEnabled)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

		}

		#endregion IRCProcessIFOverlap Interface implementation

		#region IRCProcessIFControl Interface implementation

		/// <summary>
		/// Method used to forward the response to the automation engine
		/// about the request made as part of the OOL property.
		/// </summary>
		/// <param name="xmlResponse">Response being forwarded from OOL to the driver</param>
		public void ReturnedRequestResponse(string xmlResponse)
		{
		}
		#endregion

		#region IRCProcessIFControlEvents Interface implementation

		/// <summary>
		/// Direct control event; not raised by this driver.
		/// </summary>
		public event DirectControlEventHandler DirectControl
		{
			add
			{
			}
			remove
			{
			}
		}

		/// <summary>
		/// Request response event; not raised by this driver.
		/// </summary>
		public event RequestResponseEventHandler RequestResponse
		{
			add
			{
			}
			remove
			{
			}
		}

		/// <summary>
		/// Receives status XML from the host; parse failures are swallowed, so a bad status leaves
		/// the previous values in place.
		/// </summary>
		public void SetDeviceStatus(string xmlStatus)
		{
            // Do not fire events in the Status object because it fires events per module.
            // RestoreCommand will send aggregated events on termination.
            m_statusBO.Status.SuspendObjectChangedEvents();
            try
            {
                using (new LockedWriteAccess(DataLock))
                {
                    m_statusBO.DeserializeCurrentStatus(xmlStatus);
                }
            }
            catch
            {
            }
            finally
            {
                m_statusBO.Status.ResumeObjectChangedEvents();
            }
		}

		#endregion

		#region IRCProcessMethodVolume Interface implementation

		/// <summary>
		/// Method returning the method volume information from the driver.
		/// </summary>
		/// <param name="strInjectorID">Injector ID - not used</param>
		/// <param name="dVolume">Injection volume of the current method</param>
		public void GetMethodVolume(string strInjectorID, out double dVolume)
		{
             using (new LockedReadAccess(DataLock))
             {
                // Extract the value from the BO
                dVolume = MethodBO.Method.Injection.InjectionVolume;
             }
		}

		#endregion IRCProcessMethodVolume Interface implementation

		#region IRCProcessIFFormatPretreatSettingsXML Interface implementation

        /// <summary>
        /// Method to return pretreat settings formated as XML
        /// </summary>
        /// <returns>Pretreat settings formated in XML</returns>
        public string FormatPretreatSettingsXML()
        {
            string formattedPretreatXml;
            using (new LockedReadAccess(DataLock))
            {
                // Delegate this to pretreatment BO
                formattedPretreatXml = m_pretreatmentBO.CreateReport(m_pretreatmentBO.Pretreatment).Format(ReportFormat.XmlFormat);
            }
            return formattedPretreatXml;
        }

		#endregion IRCProcessIFFormatPretreatSettingsXML Interface implementation

		#region IRCProcessIFPretreatSettingsAuditTrail Interface implementation


        /// <summary>
        /// Method used to retrieve the audit trail between the passed and current Pretreatment.
        /// </summary>
        /// <param name="xmlOldPretreatSettings">in, current module pretreatment settings</param>
        /// <param name="xmlNewPretreatSettings">in, new pretreatment settings</param>
        /// <returns>Audit trail between the passed parameter and current setting</returns>
        public string GetPretreatSettingsAuditTrail(string xmlOldPretreatSettings, string xmlNewPretreatSettings)
        {
            // Both inputs are resolved against the configuration they carry before comparison, so
            // settings saved under a different configuration can still be diffed. The live
            // m_pretreatmentBO is used only as the factory for the audit trail.
            using (new LockedReadAccess(DataLock))
            {
                SamplerPretreatmentBO oldPretreatmentBO = MigrateSchemaAndDeserializeUsingPretreatmentsConfig(xmlOldPretreatSettings);
                if (oldPretreatmentBO == null)
                {
                    throw new ArgumentException("@Invalid input pretreatment format", "xmlOldPretreatSettings");
                }

                // The old input is checked before the new one, so when both are invalid the error
                // names xmlOldPretreatSettings.
                SamplerPretreatmentBO newPretreatmentBO = MigrateSchemaAndDeserializeUsingPretreatmentsConfig(xmlNewPretreatSettings);
                if (newPretreatmentBO == null)
                {
                    throw new ArgumentException("@Invalid input pretreatment format", "xmlNewPretreatSettings");
                }

                return m_pretreatmentBO.CreateAuditTrail(oldPretreatmentBO, newPretreatmentBO).Format(AuditTrailFormat.TextFormat);
            }
        }
        /// <summary>
        /// Turns pretreatment XML into a business object built against the configuration that
        /// pretreatment itself names, or the current one if it names none. Returns null on any
        /// failure, so callers map null to an argument error instead of seeing the underlying
        /// exception.
        /// </summary>
        private SamplerPretreatmentBO MigrateSchemaAndDeserializeUsingPretreatmentsConfig(string xmlPretreatment)
        {
            try
            {
                // Migrate the schema.
                string migratedPretreat;
                // The schema step runs first; if it fails, the XML is never deserialized and null
                // is returned.
                bool migrateSuccess = m_pretreatmentResolutionHelper.TryResolveSchema(xmlPretreatment, out migratedPretreat);
                if (!migrateSuccess)
                {
                    return null;
                }

                // Deserialize using the current config_xml.
                SamplerPretreatmentBO preTreatmentBoTemp = (SamplerPretreatmentBO)((IPretreatmentBOService)Services.Service).Create((ILCConfiguration)ConfigBO.Config);
                preTreatmentBoTemp.DeserializeCurrentPretreatment(migratedPretreat);

                // Resolve with the new pretreatments_xml.
                List<BOValidationError> inconsistencies = new List<BOValidationError>();

                string newConfigXml;
                // Pretreatment without embedded configuration XML is accepted only if it is
                // already consistent with the current configuration, whose serialized form is then
                // used in its place.
                if (string.IsNullOrEmpty(preTreatmentBoTemp.Pretreatment.GetConfigurationXml()))
                {
                    if (preTreatmentBoTemp.Pretreatment.IsConsistentWithConfig(inconsistencies) == ResolutionEnum.Consistent)
                    {
                        newConfigXml = ConfigBO.SerializeCurrentConfig();
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    newConfigXml = preTreatmentBoTemp.Pretreatment.GetConfigurationXml();
                }

                // Create temporary config and pretreatment.
                SamplerConfigBO tmpConfigBO = (SamplerConfigBO)((IConfigBOService)Services.Service).Create(ServiceProvider, preTreatmentBoTemp.Pretreatment.ModuleType);
                tmpConfigBO.DeserializeCurrentConfig(newConfigXml);

                SamplerPretreatmentBO tmpPretreatmentBO = (SamplerPretreatmentBO)((IPretreatmentBOService)Services.Service).Create(tmpConfigBO.Config);
                // The migrated XML is deserialized a second time, now against the temporary
                // configuration, and it is this object that is returned.
                tmpPretreatmentBO.DeserializeCurrentPretreatment(migratedPretreat);

                // Do a final schema validation of the new pretreatment.
                if (tmpPretreatmentBO.Pretreatment.IsConsistentWithConfig(inconsistencies) != ResolutionEnum.Consistent)
                {
                    return null;
                }

                return tmpPretreatmentBO;
            }
            catch
            {
                return null;
            }
        }
		#endregion IRCProcessIFPretreatSettingsAuditTrail Interface implementation

		#region IRCProcessIFPretreatSettingsAuditTrailXML Interface implementation

        /// <summary>
        /// Method used to retrieve the audit trail between the passed and current Pretreatment.
        /// </summary>
        /// <param name="xmlOldPretreatSettings">in, current module pretreatment settings</param>
        /// <param name="xmlNewPretreatSettings">in, new pretreatment settings</param>
        /// <returns>Audit trail between the passed parameter and current setting</returns>
        public string GetPretreatSettingsAuditTrailXML(string xmlOldPretreatSettings, string xmlNewPretreatSettings)
        {
            // Same flow as GetPretreatSettingsAuditTrail; only the output format differs.
            using (new LockedReadAccess(DataLock))
            {
                SamplerPretreatmentBO oldPretreatmentBO = MigrateSchemaAndDeserializeUsingPretreatmentsConfig(xmlOldPretreatSettings);
                if (oldPretreatmentBO == null)
                {
                    throw new ArgumentException("@Invalid input pretreatment format", "xmlOldPretreatSettings");
                }

                SamplerPretreatmentBO newPretreatmentBO = MigrateSchemaAndDeserializeUsingPretreatmentsConfig(xmlNewPretreatSettings);
                if (newPretreatmentBO == null)
                {
                    throw new ArgumentException("@Invalid input pretreatment format", "xmlNewPretreatSettings");
                }

                return m_pretreatmentBO.CreateAuditTrail(oldPretreatmentBO, newPretreatmentBO).Format(AuditTrailFormat.XmlFormat);
            }
        }

		#endregion IRCProcessIFPretreatSettingsAuditTrailXML Interface implementation

		#region IRCProcessIFPretreatResolution Interface implementation
		/// <summary>
		/// Automatically resolve inconsistencies between the Config and Pretreatment through XML Schema and the Pretreatment rules.
		/// </summary>
		/// <param name="xmlOldPretreatment">Old Pretreatment parameters.</param>
		/// <param name="xmlResolvedPretreatment">Resolved Pretreatment parameters.</param>
		void IRCProcessIFPretreatResolution.AutomaticallyResolvePretreat(string xmlOldPretreatment, out string xmlResolvedPretreatment)
        {
            using (new LockedReadAccess(DataLock))
            {
                string validationError;
                // A manual-resolution result takes precedence. Any other result still fails when
                // the resolved XML comes back null or empty.
                EConsistentPretreat consistencyResult = m_pretreatmentResolutionHelper.TryResolve(xmlOldPretreatment, out xmlResolvedPretreatment, out validationError);

                if (consistencyResult == EConsistentPretreat.NotConsistentManualResolutionRequired)
                {
                    throw new System.Exception("@@Manual resolution required");
                }
                if (String.IsNullOrEmpty(xmlResolvedPretreatment))
                {
                    throw new System.Exception("@@Resolution failed unexpectedly");
                }
            }
        }

		/// <summary>
		/// Returns a value indicating if the given Pretreatment is consistent with the current config and not for emulation.
		/// </summary>
		/// <param name="xmlPretreatmentSettings">XML containing pretreatment parameters.</param>
		/// <param name="strInconsistencies">output, list of inconsistencies between the given pretreatment and config.</param>
		/// <returns>Value indicating result of check.</returns>
        EConsistentPretreat IRCProcessIFPretreatResolution.IsConsistentPretreat(string xmlPretreatmentSettings, out string strInconsistencies)
        {
            using (new LockedReadAccess(DataLock))
            {
                string resolvedXml;

                // The resolved XML is discarded; only the consistency result and the inconsistency
                // text reach the caller.
                return
                    m_pretreatmentResolutionHelper.TryResolve(xmlPretreatmentSettings, out resolvedXml, out strInconsistencies);
            }
        }

		#endregion IRCProcessIFPretreatResolution Interface implementation

	}

}
