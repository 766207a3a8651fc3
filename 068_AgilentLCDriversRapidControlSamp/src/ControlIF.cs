/*
 * Implements the autosampler control interface for a rapid-control host. Injection requests go to
 * the sampler module access, either as an FIA injection when the host's FIA resource reports it
 * enabled, or as a single or overlapped injection followed by a run start. A pretreatment object
 * and an installed-wellplates object are kept in step with the device in both directions. Device
 * change events are copied into them under the data write lock and pushed into any host resource
 * objects, and host writes to those resources are downloaded back to the module. CreateResources
 * relies on the objects that OnConfigChanged creates, so a config change must come first.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.ModuleAccess;
using Agilent.RapidControl;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.Types;
using Agilent.Shared.CustomEnterpriseLogging;
using System;
using System.Collections.Generic;
using DBase = Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
	public class ControlIF : ControlIFBase<SamplerConfigBO, SamplerMethodBO, SamplerStatusBO, SamplerModuleAccess>, IRCControlAutosampler, IRCControlPretreatUpload, IRCInterfaceAccessConsumer, IControlIFSampler, IControlIFSamplerDeviceConfigProvider, IControlIF
	{
		/// <summary>
		/// Created once on the first config change and afterwards only updated in place through
		/// CopyFrom, so the resource object built from its Wellplates keeps referring to the same
		/// instance.
		/// </summary>
		private InstalledWellplatesBO m_installedWellplatesBO;

		/// <summary>
		/// Stays null until the host asks for the "installedwellplates" resource, which is why
		/// every use is null-checked.
		/// </summary>
		private RCInstalledWellplatesResources m_installedWellplatesResources;

		/// <summary>
		/// Created on the first config change; later config changes reconfigure it in place instead
		/// of replacing it, so references held by resource objects stay valid.
		/// </summary>
		private SamplerPretreatmentBO m_currentPretreatmentBO;

		private RCPretreatmentResources m_pretreatmentResources;

		/// <summary>
		/// Set from the host's "FIA" resource interface; while null, FIA counts as off and
		/// GetFiaTable refuses to build a table.
		/// </summary>
		private IRCResources m_fiaApplicationResources;

		protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService => DBase.Services.Service;

		public ControlIF()
			: base("G1313A")
		{
		}

		/// <summary>
		/// The base registrations run first, then a wellplate service is added, built on the
		/// storage service fetched from the same provider.
		/// </summary>
		protected override void OnAddServices(ServiceProvider provider)
		{
			base.OnAddServices(provider);
			IDriverStorageService service = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
			provider.Add(typeof(DBase.IWellPlateService), new DBase.WellPlateService(service));
		}

		/// <summary>
		/// Both device change events are subscribed here before the access object is handed out;
		/// OnReleaseModuleAccess removes both handlers.
		/// </summary>
		protected override SamplerModuleAccess CreateModuleAccess()
		{
			SamplerModuleAccess samplerModuleAccess = new SamplerModuleAccess(m_LCDevDrv, base.ConfigBO);
			samplerModuleAccess.PretreatmentChanged += ModuleAccess_PretreatmentChanged;
			samplerModuleAccess.InstalledWellplatesChanged += ModuleAccess_InstalledWellplatesChanged;
			return samplerModuleAccess;
		}

		protected override void OnReleaseModuleAccess()
		{
			base.OnReleaseModuleAccess();
			base.ModuleAccess.InstalledWellplatesChanged -= ModuleAccess_InstalledWellplatesChanged;
			base.ModuleAccess.PretreatmentChanged -= ModuleAccess_PretreatmentChanged;
		}

		/// <summary>
		/// The resource objects exist only once the host has requested them, hence the null checks.
		/// </summary>
		protected override void OnSuspendSubSystems()
		{
			base.OnSuspendSubSystems();
			if (m_pretreatmentResources != null)
			{
				m_pretreatmentResources.Suspend();
			}
			if (m_installedWellplatesResources != null)
			{
				m_installedWellplatesResources.Suspend();
			}
		}

		/// <summary>
		/// Resumes in the reverse order of OnSuspendSubSystems: wellplates first, then
		/// pretreatment.
		/// </summary>
		protected override void OnResumeSubSystems()
		{
			base.OnResumeSubSystems();
			if (m_installedWellplatesResources != null)
			{
				m_installedWellplatesResources.Resume();
			}
			if (m_pretreatmentResources != null)
			{
				m_pretreatmentResources.Resume();
			}
		}

		/// <summary>
		/// On the first call the two business objects are created from the config. On later calls
		/// only the pretreatment is reconfigured; the wellplates object is left as is. An existing
		/// pretreatment resource gets the new config and then the pretreatment again.
		/// </summary>
		protected override void OnConfigChanged(bool firstSetConfigSettings)
		{
			base.OnConfigChanged(firstSetConfigSettings);
			if (m_installedWellplatesBO == null)
			{
				m_installedWellplatesBO = new InstalledWellplatesBO(base.ConfigBO.Config);
			}
			if (m_currentPretreatmentBO == null)
			{
				m_currentPretreatmentBO = (SamplerPretreatmentBO)((IPretreatmentBOService)BOService).Create(base.ConfigBO.Config);
			}
			else
			{
				m_currentPretreatmentBO.Pretreatment.UpdateConfiguration(base.ConfigBO.Config);
			}
			if (m_pretreatmentResources != null)
			{
				m_pretreatmentResources.UpdateConfiguration(base.ConfigBO.Config);
				m_pretreatmentResources.UpdatePretreatment(m_currentPretreatmentBO.Pretreatment);
			}
		}

		/// <summary>
		/// Each call for a known identifier replaces the stored resource object and subscribes its
		/// write handler; the new object starts in PreInitialized mode. Any other identifier is
		/// handled by the base class.
		/// </summary>
		protected override IRCResources CreateResources(string identifier)
		{
			switch (identifier)
			{
			case "installedwellplates":
				m_installedWellplatesResources = new RCInstalledWellplatesResources(base.ConfigBO, m_installedWellplatesBO.Wellplates, AutomationEngineMode.PreInitialized);
				m_installedWellplatesResources.AfterWriteAccess += installedWellplatesResources_AfterWriteAccess;
				return m_installedWellplatesResources;
			case "pretreatment":
				m_pretreatmentResources = new RCPretreatmentResources(base.ConfigBO.Config, m_currentPretreatmentBO.Pretreatment, AutomationEngineMode.PreInitialized);
				m_pretreatmentResources.AfterWriteAccess += pretreatmentResources_AfterWriteAccess;
				return m_pretreatmentResources;
			default:
				return base.CreateResources(identifier);
			}
		}

		/// <summary>
		/// Runs after the host wrote the installed wellplates. The new value is downloaded to the
		/// module, and a failure is only logged, so no exception reaches the caller of the write.
		/// </summary>
		private void installedWellplatesResources_AfterWriteAccess(object sender, RCInstalledWellplatesResources.InstalledWellplatesEventArgs e)
		{
			try
			{
				base.ModuleAccess.DownloadInstalledWellplates((InstalledWellplates)e.InstalledWellplates);
				CustomLogger.AddDebugLog($"DownloadInstalledWellplates: Module:[{base.UniqueIdentifier}]; DriverItemInstalledWellplates", LoggingPriorities.Normal);
			}
			catch (Exception ex)
			{
				CustomLogger.AddDebugLog($"DownloadInstalledWellplates: Module:[{base.UniqueIdentifier}]; DriverItemInstalledWellplates; Error:[{ex.Message}]", LoggingPriorities.Normal);
			}
		}

		/// <summary>
		/// Raised by the module access when the device reports new wellplates; the write lock keeps
		/// the copy and the resource update from interleaving with locked readers.
		/// </summary>
		private void ModuleAccess_InstalledWellplatesChanged(object sender, InstalledWellplatesChangedEventArgs e)
		{
			using (new LockedWriteAccess(base.DataLock))
			{
				OnInstalledWellplatesChanged(e.NewInstalledWellplates);
			}
		}

		/// <summary>
		/// Called with the data write lock held. Copies into the existing Wellplates instance
		/// rather than replacing it, then refreshes the resource object if one exists.
		/// </summary>
		protected virtual void OnInstalledWellplatesChanged(IInstalledWellplates installedWellplates)
		{
			m_installedWellplatesBO.Wellplates.CopyFrom(installedWellplates);
			if (m_installedWellplatesResources != null)
			{
				m_installedWellplatesResources.UpdateInstalledWellplates(m_installedWellplatesBO.Wellplates);
			}
		}

		/// <summary>
		/// Runs after the host wrote the pretreatment resource; it downloads to the module and,
		/// like the wellplates handler, only logs failures.
		/// </summary>
		private void pretreatmentResources_AfterWriteAccess(object sender, RCPretreatmentResources.PretreatmentEventArgs e)
		{
			try
			{
				base.ModuleAccess.DownloadPretreatment((SamplerPretreatment)e.Pretreatment);
				CustomLogger.AddDebugLog($"DownloadSettings: Module:[{base.UniqueIdentifier}]; DriverItemPretreatment", LoggingPriorities.Normal);
			}
			catch (Exception ex)
			{
				CustomLogger.AddDebugLog($"DownloadSettings: Module:[{base.UniqueIdentifier}]; DriverItemPretreatment; Error:[{ex.Message}]", LoggingPriorities.Normal);
			}
		}

		/// <summary>
		/// Callback of the ordered async helper; it raises the device notification only when the
		/// queued payload is a string and ignores anything else.
		/// </summary>
		private void OnFirePretreatmentChangedEvent(object pretreatmentXml)
		{
			if (pretreatmentXml is string)
			{
				FireDeviceNotificationEvent(EDeviceNotification.PretreatmentChanged, pretreatmentXml as string);
			}
		}

		private void ModuleAccess_PretreatmentChanged(object sender, PretreatmentChangedEventArgs e)
		{
			using (new LockedWriteAccess(base.DataLock))
			{
				OnDevicePretreatmentChanged(e.NewPretreatment);
			}
		}

		/// <summary>
		/// Also used by DownloadPretreatSettings with the freshly validated clone. The change check
		/// must run before CopyFrom, because afterwards both objects would compare equal and no
		/// notification would ever be sent.
		/// </summary>
		private void OnDevicePretreatmentChanged(IPretreatment pretreatment)
		{
			bool changed = LCObjectChangedHelper.CheckForChanges(pretreatment, m_currentPretreatmentBO.Pretreatment);
			m_currentPretreatmentBO.Pretreatment.CopyFrom(pretreatment);
			if (m_pretreatmentResources != null)
			{
				m_pretreatmentResources.UpdatePretreatment(m_currentPretreatmentBO.Pretreatment);
			}
			if (changed)
			{
				// The pretreatment is serialized at enqueue time, so the notification carries this
				// state even if another change arrives before the queue runs it.
				base.AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(m_currentPretreatmentBO.Pretreatment.Serialize(), OnFirePretreatmentChangedEvent));
			}
		}

		/// <summary>
		/// For example, a location of P1-A-01 with volume 5 gives "Location='P1-A-01', Volume=5ul";
		/// without a volume the text reads "no Volume specified".
		/// </summary>
		private static string DumpInjectionParams(InjectionParams p)
		{
			if (p.VolumeSpecified)
			{
				return $"Location='{p.Location}', Volume={p.Volume}ul";
			}
			return $"Location='{p.Location}', no Volume specified";
		}

		/// <summary>
		/// Reads only the first injector, so Injectors needs at least one entry. A missing sample
		/// name becomes an empty string. The FIA check comes before the next-injection check, so
		/// with FIA on any next injection is ignored, and the FIA path returns without starting a
		/// run.
		/// </summary>
		private void ProcessInjectionInfo(IRCInjectionInfo injectInfo, bool usePretreatment)
		{
			InjectionParams injection = default(InjectionParams);
			injection.Location = injectInfo.Injectors[0].Injection.InjectionVial;
			injection.Volume = injectInfo.Injectors[0].Injection.InjectionVolume;
			injection.VolumeSpecified = injectInfo.Injectors[0].Injection.VolumeSpecified;
			injection.UsePretreatment = usePretreatment;
			if (injectInfo.Injectors[0].Injection is IRCInjectionTypeSampleName)
			{
				injection.SampleName = ((IRCInjectionTypeSampleName)injectInfo.Injectors[0].Injection).SampleName;
			}
			else
			{
				injection.SampleName = string.Empty;
			}
			if (IsFiaOn())
			{
				PerformFiaInjection(injection);
				return;
			}
			// When the host already supplies the following injection, both are sent together in
			// one overlapped call.
			if (injectInfo.Injectors[0].NextInjection != null)
			{
				InjectionParams nextInjection = default(InjectionParams);
				nextInjection.Location = injectInfo.Injectors[0].NextInjection.InjectionVial;
				nextInjection.Volume = injectInfo.Injectors[0].NextInjection.InjectionVolume;
				nextInjection.VolumeSpecified = injectInfo.Injectors[0].NextInjection.VolumeSpecified;
				nextInjection.UsePretreatment = usePretreatment;
				if (injectInfo.Injectors[0].NextInjection is IRCInjectionTypeSampleName)
				{
					nextInjection.SampleName = ((IRCInjectionTypeSampleName)injectInfo.Injectors[0].NextInjection).SampleName;
				}
				else
				{
					nextInjection.SampleName = string.Empty;
				}
				if (base.ModuleAccess.PerformOverlappedInjection(injection, nextInjection))
				{
					CustomLogger.AddDebugLog($"ProcessInjectionInfo: Module:[{base.UniqueIdentifier}]; Injection:[{DumpInjectionParams(injection)}]; NextInjection:[{DumpInjectionParams(nextInjection)}]", LoggingPriorities.Normal);
				}
				else
				{
					// A false return from the module means the instruction was not sent, and the
					// host is told to skip the rest of the sequence.
					throw new RCControlException(RCControlException.RCActions.SkipRemainingSequence, "Error: PerformOverlappedInjection() failed! Error while sending the instruction.");
				}
			}
			else if (base.ModuleAccess.PerformInjection(injection))
			{
				CustomLogger.AddDebugLog($"ProcessInjectionInfo: Module:[{base.UniqueIdentifier}]; Injection:[{DumpInjectionParams(injection)}]", LoggingPriorities.Normal);
			}
			else
			{
				throw new RCControlException(RCControlException.RCActions.SkipRemainingSequence, "Error: PerformInjection() failed! Error while sending the instruction.");
			}
			// Reached only after a successful single or overlapped injection.
			try
			{
				((IGenericModuleAccess)base.ModuleAccess).StartRun();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Both public entry points share ProcessInjectionInfo and differ only in the
		/// usePretreatment flag copied into the injection parameters.
		/// </summary>
		public void PerformInjection(IRCInjectionInfo injectInfo)
		{
			ProcessInjectionInfo(injectInfo, usePretreatment: false);
		}

		public void PerformPretreatInjection(IRCInjectionInfo injectInfo)
		{
			ProcessInjectionInfo(injectInfo, usePretreatment: true);
		}

		/// <summary>
		/// The XML is parsed into a temporary clone, so invalid input leaves the current
		/// pretreatment untouched. The clone must pass the config consistency check (a nonzero
		/// result means a mismatch) and validation, be downloaded, and only then be adopted. Errors
		/// are mapped as follows: ExceptionWithoutAbort continues the sequence; download and driver
		/// errors skip the rest; anything else is fatal.
		/// </summary>
		public void DownloadPretreatSettings(string xmlPretreat)
		{
			using (new LockedWriteAccess(base.DataLock))
			{
				IPretreatment pretreatment = m_currentPretreatmentBO.Pretreatment.CreateTemporaryClone();
				try
				{
					pretreatment.Deserialize(xmlPretreat);
				}
				catch (Exception ex)
				{
					CustomLogger.AddErrorLog($"DownloadPretreatSettings: Module:[{base.UniqueIdentifier}]; Pretreat:[{xmlPretreat}]; Error:[Invalid pretreatment file]", LoggingPriorities.Normal);
					throw new RCControlException(RCControlException.RCActions.SkipRemainingSequence, $"Invalid pretreatment ({ex.Message})");
				}
				try
				{
					List<BOValidationError> errors = new List<BOValidationError>();
					if (pretreatment.IsConsistentWithConfig(errors) != 0)
					{
						// Thrown inside the try, so it is caught by the RCDriverException handler
						// below and becomes SkipRemainingSequence.
						throw new RCDriverException("Pretreatment does not match current configuration.");
					}
					List<BOValidationError> validationErrors = pretreatment.Validate();
					if (validationErrors.Count > 0)
					{
						throw new RCDriverException("Limit or Plausibility error in pretreatment");
					}
					base.ModuleAccess.DownloadPretreatment((SamplerPretreatment)pretreatment);
					// Adopted only after a successful download; this updates the current object
					// and the resource and raises the change notification when the content
					// differs.
					OnDevicePretreatmentChanged(pretreatment);
					CustomLogger.AddDebugLog($"DownloadPretreatSettings: Module:[{base.UniqueIdentifier}]; Pretreatment:[{xmlPretreat}]", LoggingPriorities.Normal);
				}
				catch (ExceptionWithoutAbort ex)
				{
					CustomLogger.AddDebugLog($"DownloadPretreatSettings failed (ExceptionWithoutAbort): Module:[{base.UniqueIdentifier}]; Method:[{xmlPretreat}]; Error:[{ex.Message}]", LoggingPriorities.Normal);
					throw new RCControlException(RCControlException.RCActions.ContinueSequence, ex);
				}
				catch (DownloadException ex)
				{
					CustomLogger.AddErrorLog($"DownloadPretreatSettings failed (DownloadException): Module:[{base.UniqueIdentifier}]; Method:[{xmlPretreat}]; Error:[{ex.ErrorDescriptionNonLocalized}]", LoggingPriorities.Normal);
					throw new RCControlException(RCControlException.RCActions.SkipRemainingSequence, ex);
				}
				catch (RCDriverException ex)
				{
					CustomLogger.AddErrorLog($"DownloadPretreatSettings failed (RCDriverException): Module:[{base.UniqueIdentifier}]; Method:[{xmlPretreat}]; Error:[{ex.Message}]", LoggingPriorities.Normal);
					throw new RCControlException(RCControlException.RCActions.SkipRemainingSequence, ex);
				}
				catch
				{
					CustomLogger.AddErrorLog($"DownloadPretreatSettings failed (Exception): Module:[{base.UniqueIdentifier}]; Method:[{xmlPretreat}]; Error:[Unspecified exception]", LoggingPriorities.Normal);
					throw new RCFatalException("Download Pretreatment failed!");
				}
			}
		}

		/// <summary>
		/// Yields null while there is no module access; otherwise it serializes the current
		/// pretreatment under the read lock.
		/// </summary>
		public void UploadPretreatSettings(out string xmlPretreat)
		{
			using (new LockedReadAccess(base.DataLock))
			{
				xmlPretreat = null;
				if (base.ModuleAccess != null)
				{
					xmlPretreat = m_currentPretreatmentBO.SerializeCurrentPretreatment();
				}
			}
		}

		/// <summary>
		/// Only a provider that also implements IRCResourcesProvider is used; any other provider
		/// leaves the FIA resource as it was.
		/// </summary>
		public void SetInterfaceAccessProvider(IRCInterfaceAccessProvider interfaceAccess)
		{
			CustomLogger.AddDebugLog("Application called SetInterfaceAccessProvider", LoggingPriorities.Normal);
			if (interfaceAccess is IRCResourcesProvider)
			{
				CustomLogger.AddDebugLog("Received Application resource interface provider interface (IRCResourcesProvider)", LoggingPriorities.Normal);
				((IRCResourcesProvider)interfaceAccess).GetResourceInterface("FIA", out m_fiaApplicationResources);
			}
		}

		/// <summary>
		/// Queried on every injection. It returns false when there is no FIA resource, when the
		/// result is null or nonzero, or when the property is not a boolean, and returns the
		/// boolean value otherwise.
		/// </summary>
		private bool IsFiaOn()
		{
			if (m_fiaApplicationResources == null)
			{
				return false;
			}
			IRCKeyValue property;
			IRCResourceResult resourceProperty = m_fiaApplicationResources.GetResourceProperty("FIAEnabled", out property);
			if (resourceProperty == null || resourceProperty.ResourceResult != 0 || !(property is IRCKeyValueBool))
			{
				if (resourceProperty == null)
				{
					CustomLogger.AddDebugLog("Application does not support FIA; GetResourceProperty returns null pointer", LoggingPriorities.Normal);
				}
				else
				{
					CustomLogger.AddDebugLog($"Application does not support FIA; GetResourceProperty returns ResultString: {resourceProperty.ResultString}, Result {resourceProperty.ResourceResult}", LoggingPriorities.Normal);
				}
				return false;
			}
			bool value = ((IRCKeyValueBool)property).Value;
			CustomLogger.AddDebugLog($"IsFiaOn() returns {value}", LoggingPriorities.Normal);
			return value;
		}

		/// <summary>
		/// A false return from the module is turned into SkipRemainingSequence, matching the
		/// non-FIA injection paths.
		/// </summary>
		private void PerformFiaInjection(InjectionParams injectionParams)
		{
			CustomLogger.AddDebugLog("PerformFiaInjection called", LoggingPriorities.Normal);
			FiaTable fiaTable = GetFiaTable();
			if (base.ModuleAccess.PerformFiaInjection(injectionParams, fiaTable))
			{
				CustomLogger.AddDebugLog($"Successfull FIAInjection: Module:[{base.UniqueIdentifier}]", LoggingPriorities.Normal);
				return;
			}
			CustomLogger.AddErrorLog("Error: PerformFiaInjection() failed!", LoggingPriorities.High);
			throw new RCControlException(RCControlException.RCActions.SkipRemainingSequence, "Error: PerformFiaInjection() failed!");
		}

		/// <summary>
		/// Builds the table from the host's "FIATable" collection: nested collections become rows,
		/// while scalar entries with the IDs InjWaitTime, FirstWaitTime or ValveWaitTime override
		/// the defaults of 0, 5/60 (about 0.0833) and 10/60 (about 0.1667). Other IDs are skipped,
		/// and a null entry aborts.
		/// </summary>
		private FiaTable GetFiaTable()
		{
			CustomLogger.AddDebugLog("GetFiaTable called", LoggingPriorities.Normal);
			if (m_fiaApplicationResources == null)
			{
				CustomLogger.AddDebugLog("Error: m_fiaApplicationResources is null in GetFiaTable", LoggingPriorities.High);
				throw new RCControlException(RCControlException.RCActions.SkipRemainingSequence, "FIA run is enabled, but not correctly initialized.");
			}
			IRCKeyValue property;
			IRCResourceResult resourceProperty = m_fiaApplicationResources.GetResourceProperty("FIATable", out property);
			if (resourceProperty == null || resourceProperty.ResourceResult != 0 || !(property is IRCKeyValueCollection))
			{
				if (resourceProperty == null)
				{
					CustomLogger.AddDebugLog("Error: Error in accessing the application resource item FIATable! resourceResult is null", LoggingPriorities.High);
				}
				else
				{
					CustomLogger.AddDebugLog($"Error: Error in accessing the application resource item FIATable! ResultString is {resourceProperty.ResultString}, resourceResult is {resourceProperty}", LoggingPriorities.High);
				}
				throw new RCControlException(RCControlException.RCActions.SkipRemainingSequence, "Error in accessing the application resource item FIATable");
			}
			CustomLogger.AddDebugLog("Create FiaTable", LoggingPriorities.Normal);
			FiaTable fiaTable = new FiaTable();
			CustomLogger.AddDebugLog("FiaTable created", LoggingPriorities.Normal);
			double injWaitTime = 0.0;
			double firstWaitTime = 5.0 / 60.0;
			double valveWaitTime = 10.0 / 60.0;
			foreach (IRCKeyValue entry in ((IRCKeyValueCollection)property).Entries)
			{
				if (entry is IRCKeyValueCollection)
				{
					FiaTableRow tableRow = GetFialTableRow((IRCKeyValueCollection)entry);
					fiaTable.Add(tableRow);
				}
				else
				{
					if (entry != null)
					{
						string id = entry.ID;
						if (id != null)
						{
							switch (id)
							{
							case "InjWaitTime":
								// The cast requires a double value; any other key-value type here
								// throws InvalidCastException.
								injWaitTime = ((IRCKeyValueDouble)entry).Value;
								continue;
							case "FirstWaitTime":
								firstWaitTime = ((IRCKeyValueDouble)entry).Value;
								continue;
							case "ValveWaitTime":
								valveWaitTime = ((IRCKeyValueDouble)entry).Value;
								continue;
							}
						}
						continue;
					}
					CustomLogger.AddDebugLog("Entries of the FIATable resource item are of unexpected type", LoggingPriorities.Normal);
					throw new RCControlException(RCControlException.RCActions.SkipRemainingSequence, "Entries of the FIATable resource item are of unexpected type");
				}
			}
			// The wait times are applied to all rows after the loop, so where the scalar entries
			// sit relative to the rows does not matter.
			fiaTable.SetAllFirstWaitTime(firstWaitTime);
			fiaTable.SetAllInjWaitTime(injWaitTime);
			fiaTable.SetAllValveWaitTime(valveWaitTime);
			return fiaTable;
		}

		/// <summary>
		/// Reads only the Location string and the InjPerVial int and ignores other IDs; a missing
		/// key leaves the row's default. The wait times logged here are still the defaults, since
		/// GetFiaTable sets them later.
		/// </summary>
		private static FiaTableRow GetFialTableRow(IRCKeyValueCollection row)
		{
			CustomLogger.AddDebugLog("GetFialTableRow called", LoggingPriorities.Normal);
			FiaTableRow result = new FiaTableRow();
			foreach (IRCKeyValue entry in row.Entries)
			{
				string id = entry.ID;
				if (id != null)
				{
					switch (id)
					{
					case "Location":
						result.InjectionLocation = ((IRCKeyValueString)entry).Value;
						break;
					case "InjPerVial":
						result.InjectionPerVial = ((IRCKeyValueInt)entry).Value;
						break;
					}
				}
			}
			CustomLogger.AddDebugLog($"GetFiaTableRow returns InjectionLocation:{result.InjectionLocation}, InjectionPerVial:{result.InjectionPerVial}, WaitTime:{result.WaitTime}, FirstWaitTime:{result.FirstWaitTime}, ValveWaitTime{result.ValveWaitTime}", LoggingPriorities.Normal);
			return result;
		}

		/// <summary>
		/// Read under the data read lock so it cannot see a config that is halfway through an
		/// update.
		/// </summary>
		public string InjectorID
		{
			get
			{
				string injectorID;
				using (new LockedReadAccess(base.DataLock))
				{
					injectorID = base.ConfigBO.Config.InjectorID;
				}
				return injectorID;
			}
		}

		/// <summary>
		/// The snapshot is built under the read lock from a single config state.
		/// </summary>
		public ISamplerConfigParameter GetSamplerConfig()
		{
			using (new LockedReadAccess(base.DataLock))
			{
				return new SamplerConfigParameter(base.ConfigBO.Config.ModuleType, base.ConfigBO.Config.SerialNumber, base.ConfigBO.Config.SyringeVolume, base.ConfigBO.Config.SeatCapillary);
			}
		}
	}
}
