using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using ValvePositionEnum = Agilent.LCDrivers.Sampler.BusinessObjects.ValvePositionEnum;
using Agilent.LabDeviceToolkit.IO;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
  /// <summary>
  /// Also serves as the ITrayGetActualDefinitions source: it is passed as "this" to
  /// TrayLocationHelper and DeviceStatus.UpdateTrays, which then read tray and unit definitions
  /// back through GetActualTrayDefinition and GetActualUnitDefinition.
  /// </summary>
  public class SamplerModuleAccess
    : ModuleAccess<SamplerConfigBO,
      SamplerMethodBO,
      SamplerStatusBO,
      SamplerDeviceSettingsBO,
      SamplerCommandBO,
      SamplerDeviceCapabilityType,
      SamplerDiagBO,
      SamplerMethod>, ITrayGetActualDefinitions
  {
    #region data members

    /// <summary>
    /// Its Wellplates collection raises ObjectChanged, which only sets a pending flag; the public
    /// InstalledWellplatesChanged event is raised later by
    /// RaiseInstalledWellplatesChangedIfNecessary.
    /// </summary>
    private readonly InstalledWellplatesBO m_installedWellplatesBO;
    
    /// <summary>
    /// Mirrors what was last read from or written to the device. Downloads are computed as
    /// differences against it, and DownloadPretreatment skips sending when a new program serializes
    /// to the same text.
    /// </summary>
    private readonly IPretreatment m_devicePreatreatment;
    /// <summary>
    /// Software-side copy, refreshed from the device copy by
    /// CopyDevicePretreatmentToSoftwarePretreatmentAndFireEvents; this object is what
    /// PretreatmentChanged subscribers receive.
    /// </summary>
    private readonly IPretreatment m_softwarePreatreatment;
    /// <summary>
    /// Set by PerformOverlappedInjection on IsAls samplers when the next injection has its own
    /// volume. CreateConsolidatedStates sends IVOL with m_nextInjectionVolume once the run state is
    /// Run and then clears the flag, so the next volume reaches the device only after the run is
    /// running.
    /// </summary>
    private bool m_nextInjectionVolumeNeedsDownload;
    private double m_nextInjectionVolume;
    /// <summary>
    /// Runs PrivateUploadPretreatmentAndFireEvents either on the caller's thread or in the
    /// background and can be locked. It is null while disconnected, and every wrapper method that
    /// touches it then does nothing.
    /// </summary>
    private AsyncExecutionHelper m_pretreatmentUploader;
    /// <summary>
    /// Non-null only during an FIA sequence. Event 300 decrements its per-row counter and may
    /// trigger the next COSY list; event 111 and every new regular injection set it back to null.
    /// </summary>
    private FiaCosyListBuilder m_fiaCosyListBuilder;
    /// <summary>
    /// Reusable target into which pretreatments from direct commands and download requests are
    /// deserialized; created on first use and kept on the software configuration by
    /// OnSoftwareConfigurationChanged.
    /// </summary>
    private IPretreatment m_setpointPretreatment;
    /// <summary>
    /// Records that a pretreatment change happened while the base was suspended, so OnResume raises
    /// a single deferred notification.
    /// </summary>
    private bool m_pretreatmentChangedDuringSuspend;
    private EventHandler<InstalledWellplatesChangedEventArgs> m_installedWellplatesChangedEvent;
    /// <summary>
    /// Set by the wellplates ObjectChanged handler and cleared each time
    /// RaiseInstalledWellplatesChangedIfNecessary runs, whether or not anyone is subscribed.
    /// </summary>
    private bool m_installedWellplatesChangedEventNecessary;
    private EventHandler<PretreatmentChangedEventArgs> m_pretreatmentChangedEvent;

    /// <summary>
    /// Starts true so the first consolidation cycle after connecting queries the valve position. It
    /// is set again when the module is not connected and on event 4016 for IsAls samplers, and
    /// cleared only after an accepted sensor reply.
    /// </summary>
    private bool m_injectionValvePositionDirty = true;
    /// <summary>
    /// Keeps identifiers of pretreatment instructions across uploads and downloads by reapplying
    /// remembered identifiers to freshly parsed instructions and then remembering the new list.
    /// </summary>
    private readonly ObjectIDRestauration m_pretreatmentObjectIDRestauration = new ObjectIDRestauration();
    /// <summary>
    /// Serializes DownloadPretreatment so two downloads cannot interleave their compare, validate,
    /// send and upload steps.
    /// </summary>
    private object m_DownloadPretreatSync = new object();
    /// <summary>
    /// When true the next pretreatment download is sent in full even if it matches the device copy.
    /// It is set by ForceNextPretreatmentDownload and OnForceNextDownload and cleared only after
    /// OnDownloadPretreatment succeeds.
    /// </summary>
    private bool m_forceNextPretreatmentDownload;
    private SamplerCommandBO m_commandBO;
    private delegate bool DownloadNextCosyListDelegate();
    /// <summary>
    /// Created once by PerformFiaInjection; DownloadNextCosyListAsync calls it through BeginInvoke
    /// so the module event handler does not wait for the list to be sent.
    /// </summary>
    private DownloadNextCosyListDelegate mDownloadNextCosyListAsync;

    // Tray
    protected TrayLocationHelper m_TrayLocationHelper;
    /// <summary>
    /// Tray types and unit positions per 0-based tray index, filled by InitializeDeviceTray, tray
    /// events and the STUX list read in UploadUnitDefinitions.
    /// </summary>
    private ActualTrays m_ActualTrays;
    /// <summary>
    /// Unit geometry keyed by identifier; UploadUnitDefinitions replaces it only when every record
    /// parsed.
    /// </summary>
    private ActualTrayUnits m_ActualTrayUnits;
    /// <summary>
    /// True from tray event 4252 until 4263; while it is set, events 4253 and 4254 do not re-read
    /// unit definitions.
    /// </summary>
    protected bool m_FlPrepTray;
    /// <summary>
    /// Resolved from the device configuration's service provider on first use by the
    /// WellPlateService property.
    /// </summary>
    private IWellPlateService m_wellPlateService;

    #endregion

    #region constructors

    /// <summary>
    /// Builds both pretreatment copies from the same IPretreatmentBOService, one on the device
    /// configuration and one on SoftwareConfig, creates the tray containers and registers which
    /// module event numbers go to the log. The IsAls and IsHipAls branches are exclusive, so at
    /// most one family-specific set is added to the common one.
    /// </summary>
    public SamplerModuleAccess(AgilentLCDevDrv lcDevDrv, SamplerConfigBO configBO)
      : base(lcDevDrv, configBO.Config)
    {
      m_installedWellplatesBO = new InstalledWellplatesBO(configBO.Config);
      m_installedWellplatesBO.Wellplates.ObjectChanged += InstalledWellplates_ObjectChanged;
      // The device copy follows configBO.Config here, while the software copy is created on
      // SoftwareConfig from the base class, so both start with their own configuration context.
      m_devicePreatreatment = ((IPretreatmentBOService)Services.Service).Create(configBO.Config).Pretreatment;
      m_softwarePreatreatment = ((IPretreatmentBOService)Services.Service).Create(SoftwareConfig).Pretreatment;

      m_ActualTrays = new ActualTrays(configBO.Config);

      m_ActualTrayUnits = new ActualTrayUnits(configBO);

      // Subscribes the handler for monitored actuals and status events; the tray event handler is
      // added separately in InitializeDeviceTray on connect.
      ModuleEvent += SamplerModuleAccess_ModuleEvent;

      // These numbers are added to m_LogModuleEventFilterNumbers for every sampler; the list is
      // used as given and its entries are not interpreted here.
      m_LogModuleEventFilterNumbers.AddRange(new[]
      {
           128, 129, 204, 4034,
           4101, 4102, 4103, 4106, 4108,
           4121, 4256, 4263, 4358, 4359, 4541
      });

      if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
      {
        // Add ALS Events
        m_LogModuleEventFilterNumbers.AddRange(new[] 
              { 4000, 4001, 4003, 4004, 4005, 4006, 
                4007, 4008, 4009, 4010, 4011, 4012, 
                4013, 4016, 4021, 4022, 4023, 4025, 
                4029, 4030, 4031, 4040, 4041,
                4046, 4047, 4048, 4049, 4050, 
                4051, 4052,
                4053, 4054, 4055, 4056, 
                4090, 4091, 4092, 4093
               });
      }
      else if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
      {
        // Add HIP Events
        m_LogModuleEventFilterNumbers.AddRange(new[] 
            {
                3839, 3840, 4250, 4251, 4252, 4253, 4254, 4255, 4256,
                4257, 4258, 4259, 4260, 4261, 4262, 4263, 4264,
                4350, 4351, 4352, 4353, 4354, 4355, 4356, 4357,
                4400, 4401, 4402, 4403,
                4500, 4501, 4502, 4503, 4504, 4505, 4548,
                4600, 4601, 4612, 4613, 4614, 4615, 4616, 4617, 4618,
                4619, 4620, 4621, 4622, 4623, 4624, 4625, 4626,
                4627, 4628, 4629, 4630, 4631, 4632, 4633, 4634,
                4635, 4636,
                4637, 4638, 4649, 4650, 4660, 4661, 4662, 4663, 4664, 4665, 4666,
                4657, 4658, 4659, 4551,
                4552, 4553, 4554, 4555, 4526, 4527
            });
      }

    }
    #endregion

    #region properties

    /// <summary>
    /// Typed views over the base class objects; each access casts, so the base must hold sampler
    /// types or an InvalidCastException is thrown on first use.
    /// </summary>
    private SamplerConfig DeviceConfig { get { return (SamplerConfig)base.DeviceConfig; } }

    private SamplerConfig SoftwareConfig { get { return (SamplerConfig)base.SoftwareConfig; } }

    private SamplerStatus DeviceStatus { get { return (SamplerStatus)base.DeviceStatus; } }

    private SamplerMethod DeviceMethod { get { return (SamplerMethod)base.DeviceMethod; } }

    private SamplerDeviceCapabilityType CurrentDeviceCapability { get { return (SamplerDeviceCapabilityType)base.CurrentDeviceCapability; } }

    private SamplerDiag DeviceDiag { get { return (SamplerDiag)base.DeviceDiag; } }

    private SamplerMethod MasterMethod { get { return (SamplerMethod)base.MasterMethod; } }

    #endregion

    #region base class overrides

    /// <summary>
    /// Runs on every status consolidation cycle. After the base work it may send a deferred
    /// next-injection volume, then, only while the driver connection exists and is connected,
    /// derives injection state, pretreatment state and valve position from state machines or a
    /// direct sensor query.
    /// </summary>
    protected override void CreateConsolidatedStates()
    {
      base.CreateConsolidatedStates();
      // The deferred volume goes out as soon as the run state is Run, before the connection checks
      // below. {0:f2} gives two decimals, so 2.5 is sent as IVOL 2.50.
      if (m_nextInjectionVolumeNeedsDownload && RunState == DeviceRunStates.Run)
      {
        m_nextInjectionVolumeNeedsDownload = false;
        Send(string.Format(CultureInfo.InvariantCulture, "IVOL {0:f2}", m_nextInjectionVolume));
      }

      // Without a driver or an open connection the status fields are left as they are; only the
      // deferred IVOL step above may still have run.
      if (m_LCDevDrv == null || m_LCDevDrv.Connection == null || !m_LCDevDrv.Connection.Connected)
        return;

      // The driver is connected but the module is not, so status is reset to idle and the valve
      // position marked dirty so it is read again once the module reports Connected.
      if (ConnectionState != DeviceConnectionStates.Connected)
      {
        m_injectionValvePositionDirty = true;
        DeviceStatus.InjectionState = InjectionStateEnum.Idle;
        DeviceStatus.PretreatmentInformation.State = InjectorProgramStateEnum.Finished;
        DeviceStatus.ThermostatPowerOn = false;
        return;
      }

      // The injecting state machine is preferred and the injector program one is the fallback; any
      // code other than the handled cases leaves the previous injection and pretreatment states
      // untouched.
      LCEventData injectionState = m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "injecting") ?? m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "injectorprogram");
      if (injectionState != null)
      {
        switch (injectionState.CodeNumber)
        {
          case 4007:
          case 4617:
            DeviceStatus.InjectionState = InjectionStateEnum.Injecting;
            DeviceStatus.PretreatmentInformation.State = InjectorProgramStateEnum.Finished;
            break;

          case 4008:
            DeviceStatus.InjectionState = InjectionStateEnum.Idle;
            DeviceStatus.PretreatmentInformation.State = InjectorProgramStateEnum.Finished;
            break;

          // 4619 is the one code that reports the injector program as Waiting instead of Finished.
          case 4619:
            DeviceStatus.InjectionState = InjectionStateEnum.Idle;
            DeviceStatus.PretreatmentInformation.State = InjectorProgramStateEnum.Waiting;
            break;
        }
      }

      // IsHipAls samplers take the valve position from the InjectionValve state machine and return
      // before the sensor query; codes other than 4620 and 4621 keep the previous position.
      if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
      {
        LCEventData valveState = m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "InjectionValve");
        if (valveState != null)
        {
          if (valveState.CodeNumber == 4620)
            DeviceStatus.ValvePosition = ValvePositionEnum.valvepositionbypass;
          else if (valveState.CodeNumber == 4621)
            DeviceStatus.ValvePosition = ValvePositionEnum.valvepositionmainpass;
        }
        return;
      }

      // Other samplers query the sensor only while the position is dirty, so this happens once
      // after connecting or after event 4016, not on every cycle.
      if (m_injectionValvePositionDirty && ConnectionState == DeviceConnectionStates.Connected)
      {
        LCReplyData reply = Send("MONA:SENS? 7");
        if (reply != null && reply.IsAcceptedCommand)
        {
          // The second comma-separated field is the position; a reply without a comma throws
          // IndexOutOfRangeException here. A second field of 0 maps to bypass and any other
          // unsigned number to mainpass.
          string position = reply.Reply.Split(',')[1];
          if (Convert.ToUInt32(position, CultureInfo.InvariantCulture) == 0)
            DeviceStatus.ValvePosition = ValvePositionEnum.valvepositionbypass;
          else
            DeviceStatus.ValvePosition = ValvePositionEnum.valvepositionmainpass;
          // Cleared only after an accepted reply, so a rejected query is repeated on the next
          // cycle.
          m_injectionValvePositionDirty = false;
        }
      }
    }

    /// <summary>
    /// Reports Injecting for 4007 or 4617, the same codes that set InjectionState to Injecting in
    /// CreateConsolidatedStates; every other case is left to the base.
    /// </summary>
    protected override DeviceRunStates GetRunState()
    {
      LCEventData injectionState = m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "injecting") ?? m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "injectorprogram");
      if (injectionState != null)
      {
        if (injectionState.CodeNumber == 4007 || injectionState.CodeNumber == 4617)
          return DeviceRunStates.Injecting;
      }
      return base.GetRunState();
    }

    /// <summary>
    /// Locks the pretreatment uploader together with the base uploaders so no background
    /// pretreatment upload can run while they are locked.
    /// </summary>
    protected override void OnLockUploaders()
    {
      base.OnLockUploaders();
      LockPretreatmentUpload();
    }

    /// <summary>
    /// The finally block unlocks the pretreatment uploader even when the base unlock throws, and
    /// waits for a pending upload to complete before returning.
    /// </summary>
    protected override void OnUnlockUploaders()
    {
      try
      {
        base.OnUnlockUploaders();
      }
      finally
      {
        UnlockPretreatmentUploadAndWaitForUploadCompletion();
      }
    }
    
    protected override string GetProtocolErrorText()
    {
      return SamplerModuleAccessRes.String_ProtocolError;
    }

    protected override string GetConfigurationChangedText()
    {
      return SamplerModuleAccessRes.String_ConfigurationChanged;
    }
    #endregion

    #region InstalledWellplates change event

    /// <summary>
    /// Custom add and remove keep the delegate in a private field so
    /// RaiseInstalledWellplatesChangedIfNecessary can test for subscribers and invoke them
    /// directly.
    /// </summary>
    public event EventHandler<InstalledWellplatesChangedEventArgs> InstalledWellplatesChanged
    {
      add { m_installedWellplatesChangedEvent = (EventHandler<InstalledWellplatesChangedEventArgs>)EventHandler.Combine(m_installedWellplatesChangedEvent, value); }
      remove { m_installedWellplatesChangedEvent = (EventHandler<InstalledWellplatesChangedEventArgs>)EventHandler.Remove(m_installedWellplatesChangedEvent, value); }
    }

    void InstalledWellplates_ObjectChanged(object sender, System.EventArgs e)
    {
      m_installedWellplatesChangedEventNecessary = true;
    }

    /// <summary>
    /// Fires only when there is a subscriber and a change was flagged. The flag is cleared in both
    /// cases, so a change made while nobody is subscribed is never reported later.
    /// </summary>
    private void RaiseInstalledWellplatesChangedIfNecessary()
    {
      if (m_installedWellplatesChangedEvent != null)
      {
        if (m_installedWellplatesChangedEventNecessary)
          m_installedWellplatesChangedEvent(this, new InstalledWellplatesChangedEventArgs(m_installedWellplatesBO.Wellplates));
      }
      m_installedWellplatesChangedEventNecessary = false;
    }
    #endregion

    /// <summary>
    /// Records the thermostat temperature at run start and clears position and volume, which
    /// OnExitRunState fills in again before NotifyRunStop.
    /// </summary>
    protected override void OnEnterRunState()
    {
      base.OnEnterRunState();
      DeviceDiag.RunStart.Temperature = DeviceStatus.ThermostatTemperature;
      DeviceDiag.Injection.Position = string.Empty;
      DeviceDiag.Injection.Volume = 0;

      DeviceDiag.NotifyRunStart();

    }

    /// <summary>
    /// Copies the geometry of the unit at the given 1-based tray number and unit number into the
    /// diagnostic plate. A missing tray definition, a position without identifier or an identifier
    /// without unit definition each reset the plate to its defaults and mark it as a system plate.
    /// </summary>
    private void GetPlateInfo(int trayNum, int unitNum)
    {
      var status = (SamplerStatusBO)TempDeviceStatusBO;
      var tray = status.GetActualTrayDefinition(trayNum);
      if (tray != null)
      {
        string id;
        if (tray.GetUnitIdentifier(unitNum, out id))
        {
          // Empty identifiers and identifiers whose first character is '*' count as system plates;
          // any other identifier counts as a user plate.
          bool isUser = id.Length > 0 && id[0] != '*';

          var unit = status.GetActualUnitDefinition(id);
          if (unit != null)
          {
            DeviceDiag.Injection.Plate.XWidth = unit.XWidth;
            DeviceDiag.Injection.Plate.YWidth = unit.YWidth;
            DeviceDiag.Injection.Plate.RowOffset = unit.RowOffset;
            DeviceDiag.Injection.Plate.ColumnOffset = unit.ColumnOffset;
            DeviceDiag.Injection.Plate.RowDistance = unit.RowDistance;
            DeviceDiag.Injection.Plate.ColumnDistance = unit.ColumnDistance;
            DeviceDiag.Injection.Plate.ColumnShift = unit.ColumnShift;
            DeviceDiag.Injection.Plate.NumRows = unit.NumRows;
            DeviceDiag.Injection.Plate.NumCols = unit.NumCols;
            DeviceDiag.Injection.Plate.Diameter = unit.XSize;
            DeviceDiag.Injection.Plate.Height = unit.Height;
            DeviceDiag.Injection.Plate.Depth = unit.Depth;
            DeviceDiag.Injection.Plate.Volume = unit.Volume;
            DeviceDiag.Injection.Plate.IsSystem = !isUser;
            DeviceDiag.Injection.Plate.YSize = unit.YSize;
            DeviceDiag.Injection.Plate.BottomSizeFactor = unit.BottomSizeFactor;
            DeviceDiag.Injection.Plate.IsSquare = unit.IsSquare;
            DeviceDiag.Injection.Plate.IsWellplate = unit.IsWellPlate;
          }
          else
          {
            // An identifier that has no unit definition still has that identifier stored on the
            // plate below, unlike the two outer fallbacks.
            DeviceDiag.Injection.Plate.CopyFrom(DeviceDiag.Injection.Plate.Default);
            DeviceDiag.Injection.Plate.IsSystem = true;
          }
          DeviceDiag.Injection.Plate.Identifier = id;
        }
        else
        {
          DeviceDiag.Injection.Plate.CopyFrom(DeviceDiag.Injection.Plate.Default);
          DeviceDiag.Injection.Plate.IsSystem = true;
        }
      }
      else
      {
        DeviceDiag.Injection.Plate.CopyFrom(DeviceDiag.Injection.Plate.Default);
        DeviceDiag.Injection.Plate.IsSystem = true;
      }

    }

    /// <summary>
    /// Maps a 0-based vial index within a tray to the number of the unit holding it by walking the
    /// unit positions in order and subtracting each counted unit's capacity (rows times columns).
    /// Example: units of 2x5 and 4x5 wells and index 14: 14 is not below 10, so it becomes 4, which
    /// is below 20, so the second unit's number is returned.
    /// </summary>
    private int FindUnit(int trayNum, int vialNum)
    {
      SamplerStatusBO status = (SamplerStatusBO)TempDeviceStatusBO;
      TrayDefinitionType tray = status.GetActualTrayDefinition(trayNum);
      // Precondition: the tray must exist, since tray is dereferenced without a null check.
      foreach (TrayUnitPositionType up in tray.UnitPosition)
      {
        // Removable positions and positions without identifier are skipped and take no share of
        // the vial numbering; a position whose identifier has no definition is skipped as well.
        if (!up.IsRemoveable && up.UnitIdentifier != string.Empty)
        {
          TrayUnitDefinitionType unit = status.GetActualUnitDefinition(up.UnitIdentifier);
          if (unit != null)
          {
            int num = unit.NumRows * unit.NumCols;
            if (vialNum >= num)
              vialNum -= num;
            else
              return up.UnitNumber;
          }
        }
      }
      // Reached when the index is at least the combined capacity of all counted units.
      throw new Exception();//this record should never be found in the intermediate notation because it was created from a valid unit00 notation
    }

    /// <summary>
    /// Records stop temperature and the final sample position and volume, then fills tray types and
    /// plate geometry only for the fields the diagnostic marks as specified, and finally notifies
    /// run stop.
    /// </summary>
    protected override void OnExitRunState()
    {
      base.OnExitRunState();
      DeviceDiag.RunStop.Temperature = DeviceStatus.ThermostatTemperature;
      DeviceDiag.Injection.Position = DeviceStatus.SampleInformation.Position;
      DeviceDiag.Injection.Volume = DeviceStatus.SampleInformation.Volume;

      // A tray type is recorded only for the trays this diagnostic asks for. A missing tray entry
      // is reported as NoTray.
      if (DeviceDiag.Injection.LeftTrayTypeSpecified)
      {
        // Index 0 of TrayDefinition is taken as the left tray and index 1 as the right one.
        if (DeviceStatus.TrayDefinition.Count > 0)
          DeviceDiag.Injection.LeftTrayType = (int)DeviceStatus.TrayDefinition[0].Type;
        else
          DeviceDiag.Injection.LeftTrayType = (int)TrayType.NoTray;
      }
      if (DeviceDiag.Injection.RightTrayTypeSpecified)
      {
        if (DeviceStatus.TrayDefinition.Count > 1)
          DeviceDiag.Injection.RightTrayType = (int)DeviceStatus.TrayDefinition[1].Type;
        else
          DeviceDiag.Injection.RightTrayType = (int)TrayType.NoTray;
      }
      if (DeviceDiag.Injection.PlateSpecified)
      {
        // The diagnostic's UI position string is parsed back into a location; a string that cannot
        // be parsed falls back to tray and unit 0.
        TrayLocationType xy = SamplerConfig.LocationStringToTrayLocationType(DeviceDiag.Injection.UIPosition);
        if (xy == null)
          GetPlateInfo(0,0);
        else
        {
          switch (xy.Numbering)
          {
            case TrayNumberingType.Vial:
              // Vial numbers come in blocks of 100 per tray: vial 215 gives tray (214/100)+1 = 3
              // and index 214%100 = 14, which FindUnit turns into a unit number.
              int num = (xy.Vial.VialNumber - 1) / 100 + 1;
              GetPlateInfo(num, FindUnit(num, (xy.Vial.VialNumber - 1) % 100));
              break;
            case TrayNumberingType.XY:
              GetPlateInfo(xy.XY.Tray, xy.XY.Unit);
              break;
            default:
              GetPlateInfo(0,0);
              break;
          }
        }
      }
      DeviceDiag.NotifyRunStop();
    }

    /// <summary>
    /// Handles data events for this module's serial only: monitored actuals update live status
    /// values, and numbered events adjust FIA chaining, pretreatment uploads, valve and sample
    /// position, FlexCube and park flags. Events from other modules on the same driver are ignored.
    /// </summary>
    private void SamplerModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
    {
      if (e.Data is LCActualsData && m_ModuleIdent.ModuleSerial.CompareTo(e.Data.ModuleSerial) == 0)
      {
        LCActualsData actuals = (LCActualsData)e.Data;
        // Each actuals line is parsed into a command name and argument list; numeric arguments are
        // read with the invariant culture, so a decimal point is expected whatever the host
        // locale.
        foreach (string act in actuals.Data)
        {
          ActualsData parsedAct = new ActualsData(act);
          switch (parsedAct.Cmd)
          {
            case "ACT:STPT":
              DeviceStatus.Runtime = Convert.ToDouble(parsedAct.Args[0], CultureInfo.InvariantCulture);
              break;

            case "ACT:POST":
              DeviceStatus.Posttime = Convert.ToDouble(parsedAct.Args[0], CultureInfo.InvariantCulture);
              break;

            // Not-ready actuals carry no value used here; the base rebuilds the not-ready
            // description instead.
            case "ACT:NRDY":
              UpdateCurrentNotReadyDescription();
              break;

            case "ACT:TEMP":
              DeviceStatus.ThermostatTemperature = Convert.ToDouble(parsedAct.Args[0], CultureInfo.InvariantCulture);
              break;

            case "ACT:THRM":
              // Only the value 1 counts as thermostat power on; any other number means off.
              DeviceStatus.ThermostatPowerOn = Convert.ToInt32(parsedAct.Args[0], CultureInfo.InvariantCulture) == 1;
              break;
            case "ACT:CLEN":
              SetAutoCleanState(Convert.ToInt32(parsedAct.Args[0]));
              break;
            // Working loop actuals carry two arguments: the first chooses front (0) or back (any
            // other value), the second the valve position, 0 for bypass and anything else for
            // mainpass.
            case "ACT:WLOP":
              if (Convert.ToInt32(parsedAct.Args[0], CultureInfo.InvariantCulture) == 0)
                DeviceStatus.WorkingLoop = WorkingLoopEnum.workingloopFront;
              else
                DeviceStatus.WorkingLoop = WorkingLoopEnum.workingloopBack;
              if (Convert.ToInt32(parsedAct.Args[1], CultureInfo.InvariantCulture) == 0)
                DeviceStatus.ValvePosition = ValvePositionEnum.valvepositionbypass;
              else
                DeviceStatus.ValvePosition = ValvePositionEnum.valvepositionmainpass;
              break;
          }
        }
      }
      else if (e.Data is LCEventData && m_ModuleIdent.ModuleSerial.CompareTo(e.Data.ModuleSerial) == 0)
      {
        LCEventData evData = (LCEventData)e.Data;
        // Event numbers below are matched as plain codes; codes not listed fall through without
        // effect.
        switch (evData.CodeNumber)
        {
          // Dropping the builder ends FIA list chaining, so later 300 events do nothing.
          case 111:
            m_fiaCosyListBuilder = null;
            break;

          // Each 300 event counts one injection off the current FIA row; once fewer than two
          // remain, the next COSY list is sent in the background. Example: a counter at 2 is
          // decremented to 1, which is below 2 and starts the download.
          case 300:
            if (m_fiaCosyListBuilder != null)
            {
              int injPerRow = m_fiaCosyListBuilder.DecrementInjPerRow();
              if (injPerRow < 2)
                DownloadNextCosyListAsync();
            }
            break;

          // Requests a background pretreatment upload; while disconnected the uploader is null and
          // nothing happens.
          case 204:
            PretreatmentUploadRequired();
            break;

          // Only IsAls samplers mark the valve position dirty here; IsHipAls samplers read it from
          // the state machine in CreateConsolidatedStates.
          case 4016:
            if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
              m_injectionValvePositionDirty = true;
            break;

          // These events make the next method and pretreatment download go out in full, whatever
          // the device already holds.
          case 4252:
          case 4253:
          case 4254:
          case 4021:
          case 4263:
            ForceNextDownload();
            break;

          // Unpacks a 32-bit parameter into four byte values, highest first, and formats them as a
          // comma-separated firmware location. Example: 16909060 (0x01020304) gives byte4 1 with
          // 131844 left, byte3 2 with 772 left, byte2 3 and byte1 4, so '1,2,3,4'.
          case 4255:
            {
              int param = Convert.ToInt32(evData.Param, CultureInfo.InvariantCulture);
              int byte4 = param >> 24;
              param -= byte4 * 0x1000000;
              int byte3 = param >> 16;
              param -= byte3 * 0x10000;
              int byte2 = param >> 8;
              param -= byte2 * 0x100;
              int byte1 = param;

              var location = string.Format("{0},{1},{2},{3}", byte4, byte3, byte2, byte1);

              DeviceStatus.SampleInformation.Position = FWLocationToIntermediateLocation(location);
            }
            break;

          // Here the parameter already carries the location text and only needs conversion to
          // intermediate form.
          case 4025:
            DeviceStatus.SampleInformation.Position = FWLocationToIntermediateLocation(evData.Param);
            break;

          // These two events are logged again as errors, with module type and serial in front of
          // the English and the localized description.
          case 4034:
          case 4541:
            {
              LogModuleEventEventArgs.ModuleEventTypeEnum eType = LogModuleEventEventArgs.ModuleEventTypeEnum.Error;
              string msgEn = string.Format(CultureInfo.CurrentCulture, "{0}:{1} - {2}", evData.ModuleType, evData.ModuleSerial, evData.CodeDescription);
              string msgLoc = string.Format(CultureInfo.CurrentCulture, "{0}:{1} - {2}", evData.ModuleType, evData.ModuleSerial, evData.CodeDescriptionLocalized);
              base.FireLogModuleEvent(eType, msgEn, msgLoc, false, false);
            }
            break;

          // 4660/4661 and 4662/4663 switch the FlexCube autoclean and prime running flags on and
          // off; 4061/4062 do the same for the park flag that MakeSystemReady reads.
          case 4660:
            DeviceStatus.FlexcubeAutoCleanRunning = true;
            break;

          case 4661:
            DeviceStatus.FlexcubeAutoCleanRunning = false;
            break;

          case 4662:
            DeviceStatus.FlexcubePrimeRunning = true;
            break;

          case 4663:
            DeviceStatus.FlexcubePrimeRunning = false;
            break;

          case 4061:
            DeviceStatus.IsInParkPosition = true;
            break;

          case 4062:
            DeviceStatus.IsInParkPosition = false;
            break;
        }
      }
    }

    /// <summary>
    /// Maps the numeric autoclean step from ACT:CLEN to the status enum; 0 and every number outside
    /// 1 to 17 give idle.
    /// </summary>
    private void SetAutoCleanState(int value)
    {
      switch (value)
      {
        case 0:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.idle;
          break;
        case 1:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.estimate_time;
          break;
        case 2:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.move_to_park;
          break;
        case 3:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.nsb_purge_only;
          break;
        case 4:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.open_waste_pump;
          break;
        case 5:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.inject;
          break;
        case 6:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.retract_needle;
          break;
        case 7:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.move_to_trayA;
          break;
        case 8:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.nsb_wash;
          break;
        case 9:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.select_inj_valve;
          break;
        case 10:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.needleA_down;
          break;
        case 11:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.draw;
          break;
        case 12:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.select_main_valve;
          break;
        case 13:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.needleB_down;
          break;
        case 14:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.move_arm_to_home;
          break;
        case 15:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.close_pump;
          break;
        case 16:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.change_back_to_startup_tray;
          break;
        case 17:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.reset_all;
          break;
        default:
          DeviceStatus.FlexcubeAutocleanState = FlexcubeAutocleanStateEnum.idle;
          break;
      }
    }

    /// <summary>
    /// Strips surrounding double quotes, splits on both ',' and ';' and returns the first token, so
    /// the example in the comment below yields "G".
    /// </summary>
    private static string GetFirstPump(string picvResult)
    {
      //"G,A;P,Q"
      string[] pumps = picvResult.Trim('"').Split(new char[] { ',', ';' });
      if (pumps.Length > 0)
        return pumps[0];
      return null;
    }

    /// <summary>
    /// After the base upload of config-dependent data, the device pretreatment is read on the
    /// calling thread, not through the background uploader.
    /// </summary>
    protected override void OnUploadConfigDependentDeviceInfo()
    {
      base.OnUploadConfigDependentDeviceInfo();
      PrivateUploadPretreatmentAndFireEvents();
    }

    /// <summary>
    /// Builds query commands from capability flags and installed options, sends them one by one and
    /// feeds the accepted replies to an instruction builder driven by the SamplerConfig2FW mapping
    /// resource. Installed options, rinse valve and FlexCube state are then set from separate
    /// sources.
    /// </summary>
    protected override void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
    {
      base.OnUploadDeviceConfig(config, options);
      SamplerConfig samplerConfig = (SamplerConfig)config;
      List<string> results = new List<string>();
      List<string> querycommands = new List<string>();

      if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
      {
        querycommands.Add("MPRM?");
      }

      if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
      {
        querycommands.Add("LOP2?");
      }
      if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsFixedLoopSupported)
      {
        querycommands.Add("OVFL?");
          querycommands.Add("PVOL?");
          querycommands.Add("PPOS?");
      }

      if (DeviceConfig.IsExternalContactsBoardInstalled)
      {
        querycommands.Add("NCFG?");
      }
      // query for thermostat
      if (DeviceConfig.ThermostatConfigSpecified)
        {
                querycommands.Add("THRM:TYPE?");
                querycommands.Add("THRM:REV?");
                querycommands.Add("THRM:SER?");
        }

      // Queries run one after another; a rejected or null reply is skipped and the loop carries on
      // with the next query.
      foreach (string command in querycommands)
      {
        LCReplyData reply = Send(command);
        if (reply != null)
        {
          if (reply.IsAcceptedCommand)
          {
            // The first eight characters of the unparsed reply are dropped and leading blanks
            // trimmed; only accepted replies reach the builder.
            results.Add(reply.UnParsed.Substring(8).TrimStart());
          }
        }
      }
      // The same mapping resource is used in OnDownloadConfig, so upload and download stay
      // symmetric.
      FWInstructionBuilder<SamplerConfig> fwInstrcutionBuilder = new FWInstructionBuilder<SamplerConfig>(this, SamplerModuleAccessRes.SamplerConfig2FW);
      fwInstrcutionBuilder.FirmwareToMethod(samplerConfig, results);

      // Thermostat and contacts board presence are set from the options list passed by the base,
      // after the builder has run.
      samplerConfig.IsThermostatInstalled = options.Contains("THERMOSTAT");
      samplerConfig.IsExternalContactsBoardInstalled = options.Contains("CONTACTS");

      if (samplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsRinseValveSupported)
      {
          var reply = Send("PICS?");
          if (reply.IsAcceptedCommand)
          {
              // The rinse valve counts as installed when PICS? lists one, and as enabled when
              // SCFG? returns a non-empty assignment.
              string rinseValve = SamplerValveHelper.GetFirstRinseValve(reply.Reply);
              if (string.IsNullOrEmpty(rinseValve))
                  samplerConfig.RinseValveInstalled = false;
              else
                  samplerConfig.RinseValveInstalled = true;
          }

          reply = Send("SCFG?");
          if (reply.IsAcceptedCommand)
          {
              if (string.IsNullOrEmpty(reply.Reply))
                  samplerConfig.RinseValveEnabled = false;
              else
                  samplerConfig.RinseValveEnabled = true;
          }
      }
      // FlexCubeInstalled reflects whether FCFG? returns a configured unit.
      if (samplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsFlexCubeExtensionSupported)
      {
          var reply = Send("FCFG?");
          if (reply.IsAcceptedCommand)
          {
              if (string.IsNullOrEmpty(reply.Reply))
              {
                  samplerConfig.FlexCubeInstalled = false;
              }
              else
              {
                  samplerConfig.FlexCubeInstalled = true;
              }
          }
      }
    }

    /// <summary>
    /// conf1 takes rinse valve enabled and FlexCube installed from conf2, while conf2 takes
    /// thermostat revision, type and serial number from conf1. Every difference registers
    /// ResolveWithOptionalUpdateConfig.
    /// </summary>
    protected override void OnCompareAndAdaptConfigurations(ModuleAccessBase.IConfigComparisonContext context, ILCConfiguration conf1, ILCConfiguration conf2)
    {
      base.OnCompareAndAdaptConfigurations(context, conf1, conf2);

      SamplerConfig deviceConfig = (SamplerConfig)conf1;
      SamplerConfig softwareConfig = (SamplerConfig)conf2;

      if (deviceConfig.RinseValveEnabled != softwareConfig.RinseValveEnabled)
      {
          deviceConfig.RinseValveEnabled = softwareConfig.RinseValveEnabled;
          context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
      }
      if (deviceConfig.FlexCubeInstalled != softwareConfig.FlexCubeInstalled)
      {
          deviceConfig.FlexCubeInstalled = softwareConfig.FlexCubeInstalled;
          context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
      }

        // ThermostatConfig is dereferenced on both sides without a Specified check, so both
        // configurations must carry a thermostat config object.
        if (deviceConfig.ThermostatConfig.Revision != softwareConfig.ThermostatConfig.Revision)
        {
            softwareConfig.ThermostatConfig.Revision = deviceConfig.ThermostatConfig.Revision;
            context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
        }
        if (deviceConfig.ThermostatConfig.Type != softwareConfig.ThermostatConfig.Type)
        {
            softwareConfig.ThermostatConfig.Type = deviceConfig.ThermostatConfig.Type;
            context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
        }
        if (deviceConfig.ThermostatConfig.SerialNumber != softwareConfig.ThermostatConfig.SerialNumber)
        {
            softwareConfig.ThermostatConfig.SerialNumber = deviceConfig.ThermostatConfig.SerialNumber;
            context.RegisterSingleResult(ModuleAccessBase.CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
        }
    }

    /// <summary>
    /// Converts the configuration into firmware commands with the SamplerConfig2FW mapping and
    /// sends them in order, stopping at the first rejected or null reply. The rinse valve and
    /// FlexCube steps below run regardless of that stop.
    /// </summary>
    protected override void OnDownloadConfig(ILCConfiguration config)
    {
      base.OnDownloadConfig(config);
      SamplerConfig samplerConfig = (SamplerConfig)config;
      List<string> commands = new List<string>();

      FWInstructionBuilder<SamplerConfig> fwInstrcutionBuilder = new FWInstructionBuilder<SamplerConfig>(this, SamplerModuleAccessRes.SamplerConfig2FW);
      fwInstrcutionBuilder.MethodToFirmware(samplerConfig, commands);

      foreach (string command in commands)
      {
        LCReplyData reply = Send(command);
        if (reply == null || !reply.IsAcceptedCommand)
          break;
      }
      // With the rinse valve installed and enabled, the first rinse valve from the quoted part of
      // PICS? is assigned through SCFG; otherwise SCFG is sent an empty string so no rinse valve
      // is assigned.
      if (samplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsRinseValveSupported)
      {
          if (samplerConfig.RinseValveInstalled && samplerConfig.RinseValveEnabled)
          {
              LCReplyData reply = Send("PICS?");
              if (reply.IsAcceptedCommand)
              {
                  // Splitting on '"' puts the text between the first pair of quotes at index 1; a
                  // reply without quotes gives one part and nothing is sent.
                  string[] parts = reply.UnParsed.Split('"');
                  if (parts.Length > 1)
                  {
                      string rinseValve = SamplerValveHelper.GetFirstRinseValve(parts[1]);
                      if (!string.IsNullOrEmpty(rinseValve))
                          Send("SCFG \"" + rinseValve + "\"");
                  }
              }
          }
          else
          {
              Send("SCFG \"\"");
          }
      }

      // FlexCube mode is switched with FCMO; a unit is assigned from PICF? only when FCFG? shows
      // none yet, so an existing assignment is kept.
      if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsFlexCubeExtensionSupported)
      {
          if (samplerConfig.FlexCubeInstalled)
          {
              // A rejected FCMO 1 is handed to CheckForReplyError before the assignment is
              // checked.
              LCReplyData reply = Send("FCMO 1");
              CheckForReplyError(reply);
              reply = Send("FCFG?");
              if (string.IsNullOrEmpty(reply.Reply))
              {
                  reply = Send("PICF?");
                  if (reply.IsAcceptedCommand)
                  {
                      string[] parts = reply.UnParsed.Split('"');
                      if (parts.Length > 1)
                      {
                          string flexcube = SamplerFlexcubeHelper.GetFirstFlexcube(parts[1]);
                          if (!string.IsNullOrEmpty(flexcube))
                              Send("FCFG \"" + flexcube + "\"");
                      }
                  }
              }
          }
          else
          {
              // Turning FlexCube off clears both the mode and the unit assignment.
              Send("FCMO 0");
              Send("FCFG \"\"");
          }
      }
    }
    /// <summary>
    /// Keeps the device pretreatment's configuration context in line with the new device
    /// configuration.
    /// </summary>
    protected override void OnDeviceConfigurationChanged()
    {
      base.OnDeviceConfigurationChanged();
      m_devicePreatreatment.UpdateConfiguration(DeviceConfig);
    }

    /// <summary>
    /// The setpoint pretreatment, once created, follows the software configuration too, so later
    /// deserialized programs use the same settings.
    /// </summary>
    protected override void OnSoftwareConfigurationChanged()
    {
      base.OnSoftwareConfigurationChanged();
      m_softwarePreatreatment.UpdateConfiguration(SoftwareConfig);

      if (m_setpointPretreatment != null)
      {
        m_setpointPretreatment.UpdateConfiguration(SoftwareConfig);
      }
    }

    protected override void OnUpdateSoftwareConfigDependentBOs()
    {
      base.OnUpdateSoftwareConfigDependentBOs();

      // Copy DevicePretreatment to SoftwarePretreatment if the legacy modulaccessbase
      // pretreatment has no information (like after Connect) or the software configuration
      // has changed.
      CopyDevicePretreatmentToSoftwarePretreatmentAndFireEvents();
    }

    /// <summary>
    /// Lists the component units the base must have for the current firmware platform; LEONARDO
    /// adds raw data units only when monitor traces are configured, and any platform other than
    /// LEONARDO or Nucleus throws.
    /// </summary>
    protected override IList<string> RequiredCUs
    {
      get
      {
        switch (CurrentDeviceCapability.FirmwarePlatform)
        {
          case FirmwarePlatformEnum.LEONARDO:
            {
              if (SoftwareConfig.MonitorTraces.Count > 0)
              {
                return new List<string>() { "MO", "RAWD", "RDSIGMON" };
              }
              else
              {
                return new List<string>() { "MO" };
              }
            }
          case FirmwarePlatformEnum.Nucleus:
            {
              return new List<string>() { "MO", "RD" };
            }
          default:
            {
              throw new Exception("Not supported firmware platform");
            }
        }
      }
    }

    /// <summary>
    /// After the base connects, the tray model is built and a new pretreatment uploader is created,
    /// disposing any previous one first.
    /// </summary>
    protected override bool OnConnectDevice()
    {
      if (!base.OnConnectDevice())
        return false;

      // initialize the different device trays
      InitializeDeviceTray();

      if (m_pretreatmentUploader != null)
        m_pretreatmentUploader.Dispose();
      m_pretreatmentUploader = new AsyncExecutionHelper(PrivateUploadPretreatmentAndFireEvents);

      return true;
    }

    /// <summary>
    /// Disposing and clearing the uploader turns every pretreatment upload, lock and unlock helper
    /// into a no-op until the next connect.
    /// </summary>
    protected override void OnDisconnectDevice()
    {
      base.OnDisconnectDevice();
      if (m_pretreatmentUploader != null)
        m_pretreatmentUploader.Dispose();
      m_pretreatmentUploader = null;
    }

    /// <summary>
    /// Restarts raw data streaming; the RAWS argument is 1 when exactly one aux trace is configured
    /// and 0 otherwise, so one trace gives RAWD:STOP;RAWF 0,5;RAWS 1;RAWD:STRT;.
    /// </summary>
    protected override void OnInitLeonardoRawData()
    {
      base.OnInitLeonardoRawData();
      int rawdMode = 0;
      if (DeviceConfig.AuxTraces.Count == 1)
      {
        rawdMode = 1;
      }
      string cmd = String.Format(CultureInfo.InvariantCulture, "RAWD:STOP;RAWF 0,{0};RAWS {1};RAWD:STRT;", 5, rawdMode);
      this.SendAndCheck(cmd);
    }

    /// <summary>
    /// On going online, starts monitoring of actual values, reads tray illumination, injection
    /// volume and sample position, and on IsHipAls samplers assigns a pump through VCFG when none
    /// is set.
    /// </summary>
    protected override void OnEnterOnlineState()
    {
      base.OnEnterOnlineState();
      // The query list grows with installed options; the answers arrive later as ACT:... actuals
      // parsed in SamplerModuleAccess_ModuleEvent. With only a thermostat the monitor command
      // becomes MONI:STRT 2,"ACT:STPT?;ACT:POST?;ACT:NRDY?;ACT:TEMP?;ACT:THRM?;".
      var actuals = new StringBuilder("ACT:STPT?;ACT:POST?;ACT:NRDY?;");
      if (DeviceConfig.IsThermostatInstalled)
      {
        actuals.Append("ACT:TEMP?;").Append("ACT:THRM?;");
      }
      if (DeviceConfig.FlexCubeInstalled)
      {
          actuals.Append("ACT:CLEN?;");
      }
      if (this.DeviceConfig.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
      {
          actuals.Append("ACT:WLOP?;");
      }

      string cmd1 = string.Format(CultureInfo.InvariantCulture, "MONI:STRT 2,\"{0}\"", actuals.ToString());
      Send(cmd1);

      if (DeviceConfig.IsTrayIlluminationInstalled)
      {
        LCReplyData reply = Send("LGHT?");
        if (reply.IsAcceptedCommand)
        {
          // A reply of 0 or 1 is taken as the light state; any other number switches the light on
          // with LGHT 1 and records it as on. A rejected query records the light as off.
          switch (Convert.ToInt32(reply.Reply, CultureInfo.InvariantCulture))
          {
            case 0:
              DeviceStatus.IsTrayIlluminationOn = false;
              break;
            case 1:
              DeviceStatus.IsTrayIlluminationOn = true;
              break;
            default:
              Send("LGHT 1");
              DeviceStatus.IsTrayIlluminationOn = true;
              break;

          }
        }
        else
        {
          DeviceStatus.IsTrayIlluminationOn = false;
        }
      }
      // Seeds sample volume and position from the device so status is filled before the first
      // injection event arrives.
      LCReplyData replyIvol = Send("IVOL?");
      if (replyIvol.IsAcceptedCommand)
        DeviceStatus.SampleInformation.Volume = Convert.ToDouble(replyIvol.Reply, CultureInfo.InvariantCulture);
      DeviceStatus.SampleInformation.Position = GetSampleIntermediateLocation();

      if (DeviceConfig.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
      {
        LCReplyData reply = Send("VCFG?");
        if (reply.IsAcceptedCommand)
        {
          string pumps = reply.Reply.Trim();
          // Only when VCFG? returns an empty assignment is the first pump from the quoted PICV?
          // list assigned.
          if (string.IsNullOrEmpty(pumps))
          {
            reply = Send("PICV?");
            if (reply.IsAcceptedCommand)
            {
              string[] parts = reply.UnParsed.Split('"');
              if (parts.Length > 1)
              {
                string pump = GetFirstPump(parts[1]);
                if (!string.IsNullOrEmpty(pump))
                  Send("VCFG \"" + pump + "\"");
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Queries VIAL? on IsAls samplers and APOS? on others, drops the first eight characters of the
    /// unparsed reply and takes everything after the first space as the firmware location. A
    /// rejected query or a reply without a space gives an empty string.
    /// </summary>
    private string GetSampleIntermediateLocation()
    {
      LCReplyData reply;
      if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
      {
        reply = Send("VIAL?");
        if (!reply.IsAcceptedCommand)
          return string.Empty;      
      }
      else
      {
        reply = Send("APOS?");
        if (!reply.IsAcceptedCommand)
          return string.Empty;
      }
      string result = reply.UnParsed.Substring(8).Trim();
      int pos = result.IndexOf(' ');
      if (pos < 0)
        return string.Empty;
      string location = result.Substring(pos).Trim();
      return FWLocationToIntermediateLocation(location);
    }

    /// <summary>
    /// Stops monitoring with TrySend and resets thermostat power, injection and pretreatment
    /// states, the same reset CreateConsolidatedStates applies when the module is not connected.
    /// </summary>
    protected override void OnExitOnlineState()
    {
      base.OnExitOnlineState();
      TrySend("moni:stop");
      DeviceStatus.ThermostatPowerOn = false;
      DeviceStatus.InjectionState = InjectionStateEnum.Idle;
      DeviceStatus.PretreatmentInformation.State = InjectorProgramStateEnum.Finished;
    }

    /// <summary>
    /// Resets the sample position with VIAL 0 or a bare APOS, sets STPT 0 and sends AT:DEL in one
    /// command string; a rejection goes to CheckForReplyError.
    /// </summary>
    public override void InitPreviewRun()
    {
      LCReplyData reply;
      if (DeviceConfig.DeviceCapability.SupportedSamplerCapabilities.IsAls)
        reply = Send("VIAL 0; STPT 0; AT:DEL");
      else
        reply = Send("APOS; STPT 0; AT:DEL");
      CheckForReplyError(reply);
    }

    /// <summary>
    /// Converts a method into firmware commands as a difference to DeviceMethod, or in full when
    /// forced, then rewrites bracketed intermediate locations into installed tray parameters. Both
    /// steps throw on failure, which aborts the method download.
    /// </summary>
    protected override List<string> CreateFWMethodCommands(ILCMethod method)
    {
      List<string> fwMethodCommands = new List<string>();
      FWInstructionBuilder<SamplerMethod> fwInstrcutionBuilder = new FWInstructionBuilder<SamplerMethod>(this, SamplerModuleAccessRes.SamplerMethod2FW);
      if (!fwInstrcutionBuilder.MethodToFirmware((SamplerMethod)method, DeviceMethod, IsNextMethodDownloadForced, fwMethodCommands))
      {
        throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
      }

      List<string> fwMethodCommandsPrepared = new List<string>();
      foreach (string fwCmd in fwMethodCommands)
      {
        string params_cmd = fwCmd;
        if (!PrepareFWLocationCmdForDownload(ref params_cmd))
          throw new Exception("PrepareFWLocationCmdForDownload failed");
        fwMethodCommandsPrepared.Add(params_cmd);
      }
      // While a run is started, commands containing IPRG are removed, walking backwards so
      // RemoveAt does not shift entries still to be checked.
      if (this.GetCommonStateMachines().AnalysisSTM == LC1100AnalysisSTM.STARTRUN)
      {
        //injection location and volume will be downloaded as next run param
        for (int i = fwMethodCommandsPrepared.Count - 1; i >= 0; i--)
        {
          var cmd = fwMethodCommandsPrepared[i].ToUpperInvariant();
          if (cmd.Contains("IPRG"))
            fwMethodCommandsPrepared.RemoveAt(i);
        }
      }
      return fwMethodCommandsPrepared;
    }

    /// <summary>
    /// COSY list 32 marks ConditionalOverlappedIL on the device: it is created for that mode and
    /// deleted for every other, and OnUploadMethod reads its presence back.
    /// </summary>
    protected override void OnAfterDownloadMethod(ILCMethod _method)
    {
      base.OnAfterDownloadMethod(_method);
      SamplerMethod method = (SamplerMethod)_method;
      if (method.Injection.InjectionMode == InjectionModeEnum.ConditionalOverlappedIL)
        Send("COSY:NEW 32");
      else
        Send("COSY:DEL 32");
    }

    /// <summary>
    /// Adds thermostat query replies to the uploaded commands, parses them into the method, then
    /// clamps values that exceed current hardware limits. Every clamp calls ForceNextDownload so
    /// the corrected values reach the device on the next method download.
    /// </summary>
    protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
    {
      if (methodCmds != null)
      {
        if (DeviceConfig.IsThermostatInstalled)
        {
          List<string> queryCommands1 = new List<string>();
          queryCommands1.Add("NRMD?");
          queryCommands1.Add("TEMP?");
          methodCmds.AddRange(MultiSendParsed(queryCommands1));
        }
      }
      FWInstructionBuilder<SamplerMethod> fwInstrcutionBuilder = new FWInstructionBuilder<SamplerMethod>(this, SamplerModuleAccessRes.SamplerMethod2FW);
      if (!fwInstrcutionBuilder.FirmwareToMethod((SamplerMethod)method, methodCmds))
      {
        throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
      }

      // A method parsed as StandardSingle is reported as ConditionalOverlappedIL whenever COSY
      // list 32 exists on the device.
      if (((SamplerMethod)method).Injection.InjectionMode == InjectionModeEnum.StandardSingle)
      {
        if (!IsCosyListDefined(32))
        {
          ((SamplerMethod)method).Injection.InjectionMode = InjectionModeEnum.StandardSingle;
        }
        else
        {
          ((SamplerMethod)method).Injection.InjectionMode = InjectionModeEnum.ConditionalOverlappedIL;
        }
      }

      // The status volume is taken before the volume clamp below, so it shows the parsed device
      // value.
      DeviceStatus.SampleInformation.Volume = ((SamplerMethod)method).Injection.InjectionVolume;
      SamplerMethod method2 = (SamplerMethod)method;
      if (method2.Injection.OverfillSpecified)
      {
        double loopCapillary = DeviceConfig.LoopCapillary;
        double injFactor = SamplerHelper.GetMaxInjectionFactor(method2, DeviceConfig.SyringeVolume, DeviceConfig.LoopCapillary, DeviceConfig.SeatCapillary);

        // With a back loop capillary present and working loop 1 selected, limits come from the
        // back loop and back seat capillaries instead of the front ones.
        if (DeviceConfig.BackLoopCapillarySpecified && method2.WorkingLoopSpecified && method2.WorkingLoop == 1)
        {
          //inj factor determined by working loop capillary
          injFactor = SamplerHelper.GetMaxInjectionFactor(method2, DeviceConfig.SyringeVolume, DeviceConfig.BackLoopCapillary, DeviceConfig.BackSeatCapillary);
          loopCapillary = DeviceConfig.BackLoopCapillary;
        }

        // Partial loop filling becomes Complete when the selected loop capillary is larger than
        // the syringe volume.
        if (loopCapillary > DeviceConfig.SyringeVolume && method2.Injection.Overfill.LoopFilling == LoopFillingEnum.Partial)
        {
          method2.Injection.Overfill.LoopFilling = LoopFillingEnum.Complete;
          ForceNextDownload();
        }
        // The overfill factor is lowered to the allowed maximum, e.g. a factor of 3 with a maximum
        // of 2.5 becomes 2.5.
        if (injFactor < method2.Injection.Overfill.Factor)
        {
          method2.Injection.Overfill.Factor = injFactor;
          ForceNextDownload();
        }
      }
      // The injection volume cap comes from the method itself, after any overfill changes above.
      double maxInjVolume = SamplerHelper.GetMaxMethodInjectionVolume(method2);
      if (method2.Injection.InjectionVolume > maxInjVolume)
      {
        method2.Injection.InjectionVolume = maxInjVolume;
        ForceNextDownload();
      }
      // A plug fill drawing from a sampler location that is no longer valid for the device
      // configuration falls back to Syringe, and its volume is capped at the maximum for the
      // selected loop.
      if (method2.PlugFillingSpecified)
      {
        // Check: location is still valid
        if (method2.PlugFilling.Source == PlugFillingSourceEnum.SamplerLocation && !SamplerConfig.ValidateLocationsString(DeviceConfig, method2.PlugFilling.UILocation))
        {
          method2.PlugFilling.Source = PlugFillingSourceEnum.Syringe;
        }
        double maxPlug = SamplerHelper.GetMaxPlugVolume(method2, DeviceConfig.SyringeVolume, DeviceConfig.LoopCapillary, DeviceConfig.SeatCapillary);
        if (DeviceConfig.BackLoopCapillarySpecified && method2.WorkingLoopSpecified && method2.WorkingLoop == 1)
        {
          //plug volume determined by working loop capillary
          maxPlug = SamplerHelper.GetMaxPlugVolume(method2, DeviceConfig.SyringeVolume, DeviceConfig.BackLoopCapillary, DeviceConfig.BackSeatCapillary);
        }
        if (method2.PlugFilling.Volume > maxPlug)
        {
          method2.PlugFilling.Volume = maxPlug;
          ForceNextDownload();
        }
      }
    }

    /// <summary>
    /// Runs the upload on the calling thread so the device copy is current when this returns.
    /// </summary>
    protected void UploadPretreatment()
    {
      if (m_pretreatmentUploader != null)
        m_pretreatmentUploader.SyncExecute();
    }

    /// <summary>
    /// Requests a background upload, e.g. after event 204 and at the end of every
    /// DownloadPretreatment.
    /// </summary>
    protected void PretreatmentUploadRequired()
    {
      if (m_pretreatmentUploader != null)
        m_pretreatmentUploader.AsyncExecute();
    }
    
    /// <summary>
    /// Pairs with UnlockPretreatmentUpload or UnlockPretreatmentUploadAndWaitForUploadCompletion;
    /// the injection and download paths release it in finally blocks.
    /// </summary>
    protected void LockPretreatmentUpload()
    {
      if (m_pretreatmentUploader != null)
        m_pretreatmentUploader.Lock();
    }

    /// <summary>
    /// Unlock(false) returns without waiting for a pending upload, unlike the variant below that
    /// passes true.
    /// </summary>
    protected void UnlockPretreatmentUpload()
    {
      if (m_pretreatmentUploader != null)
        m_pretreatmentUploader.Unlock(false);
    }

    protected void UnlockPretreatmentUploadAndWaitForUploadCompletion()
    {
      if (m_pretreatmentUploader != null)
        m_pretreatmentUploader.Unlock(true);
    }

    /// <summary>
    /// True while an upload is waiting; DownloadPretreatment then skips its unchanged-content
    /// shortcut because the device copy may be out of date.
    /// </summary>
    protected bool IsPretreatmentUploadPending
    {
      get { return m_pretreatmentUploader != null && m_pretreatmentUploader.IsExecutionPending; }
    }

    /// <summary>
    /// The work the uploader runs: reads the device pretreatment and, only while going online or
    /// online, refreshes the software copy and notifies.
    /// </summary>
    private void PrivateUploadPretreatmentAndFireEvents()
    {
      PrivateUploadPretreatment();

      // If connected or still connecting: Make sure the software pretreatment is uploaded
      if (InternalDeviceConnectionState == InternalDeviceConnectionStatesEnum.eGoingOnline
          || InternalDeviceConnectionState == InternalDeviceConnectionStatesEnum.eOnline)
      {
        CopyDevicePretreatmentToSoftwarePretreatmentAndFireEvents();
      }
    }

    /// <summary>
    /// Differences are checked before copying, because afterwards both copies would compare equal;
    /// the change is reported only when the software copy actually differed.
    /// </summary>
    private void CopyDevicePretreatmentToSoftwarePretreatmentAndFireEvents()
    {
      var hasChanges = LCObjectChangedHelper.CheckForChanges(m_devicePreatreatment, m_softwarePreatreatment);
      m_softwarePreatreatment.CopyFrom(m_devicePreatreatment);
      if (hasChanges)
        OnPretreatmentChanged();
    }

    /// <summary>
    /// Callback of the ordered async queue: logs and raises PretreatmentChanged with the queued
    /// object, ignoring anything that is not an IPretreatment.
    /// </summary>
    private void PrivateFirePretreatmentChange(object newPretreatmant)
    {
      if (m_pretreatmentChangedEvent!=null && newPretreatmant is IPretreatment)
      {
        var message = string.Format("Module:[{0}]: Fire PretreatmentChangedEvent", m_ModuleIdent.ModuleUniqueIdentifier);
        CustomLogger.AddDebugLog(message, LoggingPriorities.Low);
        m_pretreatmentChangedEvent(this, new PretreatmentChangedEventArgs(newPretreatmant as IPretreatment));
      }
    }


    /// <summary>
    /// Without subscribers nothing is queued or flagged. While suspended only a flag is set, and
    /// OnResume replays it once however many changes happened.
    /// </summary>
    private void OnPretreatmentChanged()
    {
      if (m_pretreatmentChangedEvent != null)
      {
        if (!base.IsSuspended)
        {
          // Order is deterministic as long we are sure that only the low priority uploader (pretreatment uploader) calls fire 
          AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(m_softwarePreatreatment, PrivateFirePretreatmentChange));
        }
        else
        {
          m_pretreatmentChangedDuringSuspend = true;
        }
      }
    }

    protected override void OnResume()
    {
      base.OnResume();
      // The deferred notification is raised after the base resumes, then the flag is cleared.
      if (m_pretreatmentChangedDuringSuspend)
        OnPretreatmentChanged();
      m_pretreatmentChangedDuringSuspend = false;
    }

    

    /// <summary>
    /// Reads COSY list 33 from the module, parses it into a temporary clone of the device copy and
    /// copies the result into the device copy. An unreadable list throws; a list that cannot be
    /// parsed is logged and replaced by the default pretreatment with a forced next download.
    /// </summary>
    private void PrivateUploadPretreatment()
    {
      List<string> cosyList;
      if (!GetCOSYListFromModule(out cosyList, 33))
        throw new Exception("FirmwareToPretreatment failed");

      // The clone keeps the device copy's settings but its instruction list is emptied, so parsing
      // starts from nothing.
      SamplerPretreatment pretreatmentOnDevice = (SamplerPretreatment)m_devicePreatreatment.CreateTemporaryClone();
      pretreatmentOnDevice.PretreatmentInstruction.Clear();

      FWPretreatmentInstructionBuilder<SamplerPretreatment> fwInstructionBuilder = new FWPretreatmentInstructionBuilder<SamplerPretreatment>(this, SamplerModuleAccessRes.SamplerMethod2FW);
      bool downloadRequired;
      // downloadRequired is an out parameter and is set by the builder even when parsing fails, so
      // the check below always has a value.
      if (!fwInstructionBuilder.FirmwareToPretreatment(pretreatmentOnDevice, cosyList, out downloadRequired))
      {
        string prefixStr = string.Format("{0} - ", m_ModuleIdent.ModuleUniqueIdentifier);
        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Info, prefixStr + "Invalid Injector Program detected on device!", string.Format(SamplerModuleAccessRes.String_UploadPretreatmentFailed, prefixStr), false, false);
        pretreatmentOnDevice.CopyFrom(pretreatmentOnDevice.Default);
        ForceNextPretreatmentDownload();
      }

      if (downloadRequired)
      {
        // fwInstructionBuilder.FirmwareToPretreatment indicates, that the device content should be downloaded, because 
        // limits are exceeded or something is wrong with the device's stored speed pretreatment. Force download, to
        // avoid user long upload again and again.
        // FIY: Limits, which are automatically corrected by the module access does not lead to downloadRequired = true.
        ForceNextPretreatmentDownload();
      }

      pretreatmentOnDevice.ModuleType = m_ModuleIdent.ModuleType;

      // Reapplies identifiers remembered from the previous round to the parsed instructions, then
      // remembers the new list for the next round.
      m_pretreatmentObjectIDRestauration.RestoreIDs(pretreatmentOnDevice.PretreatmentInstruction);
      m_pretreatmentObjectIDRestauration.UpdateReference(pretreatmentOnDevice.PretreatmentInstruction);

      UpdatePretreatmentInjectionLocationAndVolume(pretreatmentOnDevice);

      m_devicePreatreatment.CopyFrom(pretreatmentOnDevice);
    }

    /// <summary>
    /// Same custom add and remove pattern as InstalledWellplatesChanged, backing
    /// OnPretreatmentChanged's subscriber check.
    /// </summary>
    public event EventHandler<PretreatmentChangedEventArgs> PretreatmentChanged
    {
      add { m_pretreatmentChangedEvent = (EventHandler<PretreatmentChangedEventArgs>)EventHandler.Combine(m_pretreatmentChangedEvent, value); }
      remove { m_pretreatmentChangedEvent = (EventHandler<PretreatmentChangedEventArgs>)EventHandler.Remove(m_pretreatmentChangedEvent, value); }
      
    }

    /// <summary>
    /// Walks instructions in order: each draw adds its volume and may set the location, an eject
    /// resets the sum to 0, and the first inject ends the walk. Example: draw 2, eject, draw 3,
    /// inject gives volume 3.
    /// </summary>
    private void UpdatePretreatmentInjectionLocationAndVolume(SamplerPretreatment samplerPretreatment)
    {
      string injectionLocation = string.Empty;
      double injectionVolume = 0;
      foreach (var instr in samplerPretreatment.PretreatmentInstruction)
      {
        InstructionDraw draw = instr as InstructionDraw;
        if (draw != null)
        {
          injectionVolume += draw.Volume.VolumeValue;
          if (draw.SamplerPositionSpecified)
            injectionLocation = draw.SamplerPosition.LocationString;
          continue;
        }
        InstructionInject inj = instr as InstructionInject;
        if (inj != null)
          break;
        InstructionEject ej = instr as InstructionEject;
        if (ej != null)
          injectionVolume = 0;
      }
    }

    /// <summary>
    /// Builds firmware commands for the new program against the current device copy, rewrites
    /// locations, updates the device and software copies, and only then sends the commands. Being
    /// virtual, a derived class can change how the program reaches the device.
    /// </summary>
    protected virtual void OnDownloadPretreatment(SamplerPretreatment samplerPretreatment)
    {
      List<string> fwCommands = new List<string>();
      FWPretreatmentInstructionBuilder<SamplerPretreatment> fwInstructionBuilder = new FWPretreatmentInstructionBuilder<SamplerPretreatment>(this, SamplerModuleAccessRes.SamplerMethod2FW);
      fwInstructionBuilder.PretreatmentToFirmware(samplerPretreatment, (SamplerPretreatment)m_devicePreatreatment, IsNextPretreatmentDownloadForced, fwCommands);

      List<string> fwCommandsPrepared = new List<string>();
      foreach (string fwCmd in fwCommands)
      {
        string params_cmd = fwCmd;
        if (!PrepareFWLocationCmdForDownload(ref params_cmd))
          throw new Exception("PrepareFWLocationCmdForDownload failed");
        fwCommandsPrepared.Add(params_cmd);
      }

      // Passing a command through PrepareFWLocationCmdForDownload throws on the first location
      // that cannot be resolved, before any state is changed.
      UpdatePretreatmentInjectionLocationAndVolume(samplerPretreatment);

      m_pretreatmentObjectIDRestauration.UpdateReference(samplerPretreatment.PretreatmentInstruction);

      // The device copy is updated before MultiSend; if sending throws, DownloadPretreatment's
      // finally still requests an upload that reads the real device state back.
      m_devicePreatreatment.CopyFrom(samplerPretreatment);

      if (InternalDeviceConnectionState == InternalDeviceConnectionStatesEnum.eGoingOnline
          || InternalDeviceConnectionState == InternalDeviceConnectionStatesEnum.eOnline)
      {
        CopyDevicePretreatmentToSoftwarePretreatmentAndFireEvents();
      }

      MultiSend(fwCommandsPrepared);
    }

    protected void ForceNextPretreatmentDownload()
    {
      m_forceNextPretreatmentDownload = true;
    }

    protected bool IsNextPretreatmentDownloadForced
    {
      get
      {
        return m_forceNextPretreatmentDownload;
      }
    }

    /// <summary>
    /// A general forced download also forces the next pretreatment download.
    /// </summary>
    protected override void OnForceNextDownload()
    {
      base.OnForceNextDownload();
      m_forceNextPretreatmentDownload = true;
    }

    /// <summary>
    /// Entry point for pretreatment downloads. Under m_DownloadPretreatSync and with uploads locked
    /// it skips unchanged programs, validates, sends through OnDownloadPretreatment and ends by
    /// requesting a background upload. Failures are logged and rethrown to the caller.
    /// </summary>
    public void DownloadPretreatment(SamplerPretreatment samplerPretreatment)
    {
      lock (m_DownloadPretreatSync)
      {
        LockPretreatmentUpload();
        try
        {
          // Optimize download, but hint: the following if does not do anything if PrivateUploadMethod
          // tries to download because of an invalid configiguration
          try
          {
            // The shortcut applies only when no upload is pending. AdaptToConfig runs before the
            // comparison so configuration-driven adjustments do not count as changes.
            if (!IsPretreatmentUploadPending)
            {              
              samplerPretreatment.AdaptToConfig();
              // Equal serialized text means nothing changed. Returning here still runs the outer
              // finally that unlocks the uploader, but not the PretreatmentUploadRequired call,
              // which belongs to the later try.
              if (!m_forceNextPretreatmentDownload && samplerPretreatment.Serialize() == m_devicePreatreatment.Serialize())
                return ;
            }
          }
          catch (Exception ex)
          {
            LogExceptionTree("DownloadPretreatment(Optimization) failed", ex);
            string prefixStr = string.Format("{0} - ", m_ModuleIdent.ModuleUniqueIdentifier);
            FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, prefixStr + "Injector program download failed", string.Format(SamplerModuleAccessRes.String_DownloadPretreatmentFailed, prefixStr), true, true);
            throw;
          }
          string engMessage;
          string locMessage;
          if (!IsValidPretreatmentDownload(samplerPretreatment, out engMessage, out locMessage))
          {
            // During a started run the failure becomes ExceptionWithoutAbort, otherwise
            // DownloadException; the fourth FireLogModuleEvent argument also differs, false during
            // a run and true otherwise.
            if (this.GetCommonStateMachines().AnalysisSTM == LC1100AnalysisSTM.STARTRUN)
            {
              this.FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, engMessage, locMessage, false, false);
              throw new ExceptionWithoutAbort(locMessage, engMessage);
            }
            else
            {
              this.FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, engMessage, locMessage, true, false);
              throw new DownloadException(locMessage, engMessage);
            }
          }

          try
          {
            // The force flag is cleared only after a successful send, so a failed download is
            // forced again next time.
            OnDownloadPretreatment(samplerPretreatment);
            m_forceNextPretreatmentDownload = false;
          }
          catch (Exception ex)
          {
            LogExceptionTree("DownloadPretreatment failed", ex);
            string prefixStr = string.Format("{0} - ", m_ModuleIdent.ModuleUniqueIdentifier);
            // DownloadException details are put into the logged messages; any other exception gets
            // a generic text.
            if (ex is DownloadException)
            {
              DownloadException exception = (ex as DownloadException);
              engMessage = string.Format("{0} Injector program download failed: {1}!", prefixStr, exception.ErrorDescriptionNonLocalized);
              locMessage = string.Format(SamplerModuleAccessRes.String_DownloadPretreatmentFailedDescription, prefixStr, exception.ErrorDescriptionLocalized);
            }
            else
            {
              engMessage = string.Format("{0} Injector program download failed!", prefixStr);
              locMessage = string.Format(SamplerModuleAccessRes.String_DownloadPretreatmentFailed, prefixStr);
            }
            FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, engMessage, locMessage, true, true);
            throw;
          }
          finally
          {
            PretreatmentUploadRequired();
          }
        }
        finally
        {
          UnlockPretreatmentUpload();
        }
      }
    }

    /// <summary>
    /// While a run is started the injection mode must match the device method; then the needle wash
    /// location must exist on the current trays before the base checks run.
    /// </summary>
    protected override bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
    {
      if (this.GetCommonStateMachines().AnalysisSTM == LC1100AnalysisSTM.STARTRUN)
      {
        if (((SamplerMethod)method).Injection.InjectionMode != DeviceMethod.Injection.InjectionMode)
        {
          enMessage = "No injection changes allowed during run.";
          localizedMessage = SamplerModuleAccessRes.String_DownloadInjectionDuringRunError;
          return false;
        }
      }
      bool result = ValidateMethodLocations((SamplerMethod)method, out enMessage, out localizedMessage);
      if (!result)
        return false;
      return base.IsValidMethodDownload(method, out enMessage, out localizedMessage);
    }

    /// <summary>
    /// Rejects any pretreatment download during a started run or while another controller holds the
    /// module, then checks every instruction location.
    /// </summary>
    private bool IsValidPretreatmentDownload(SamplerPretreatment pretreatment, out string enMessage, out string localizedMessage)
    {
      if (this.GetCommonStateMachines().AnalysisSTM == LC1100AnalysisSTM.STARTRUN)
      {
        enMessage = "No injector program download allowed during run.";
        localizedMessage = SamplerModuleAccessRes.String_DownloadDuringRunError;
        return false;
      }
      // This check sends two queries to the module, so validation itself talks to the device.
      if (IsPretreatmentLockedByOtherControler())
      {
        string moduleId = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;
        enMessage = string.Format("Injector program download failed! Module {0} is locked by another controler.", moduleId);
        localizedMessage = string.Format(SamplerModuleAccessRes.String_PretreatmentDownloadOccupiedError, moduleId);
        return false;
      }
      if (!ValidatePretreatmentLocations(pretreatment, out enMessage, out localizedMessage))
        return false;
      enMessage = string.Empty;
      localizedMessage = string.Empty;
      return true;
    }

    private bool ValidateMethodLocations(SamplerMethod method, out string enMessage, out string localizedMessage)
    {
      if (method.Injection.NeedleWashSpecified && method.Injection.NeedleWash.WashPositionSpecified && !ValidateVialIntermediate(method.Injection.NeedleWash.WashPosition))
      {
        enMessage = string.Format("Invalid wash location: '{0}' not available on current tray", method.Injection.NeedleWash.UIWashPosition);
        localizedMessage = string.Format(SamplerModuleAccessRes.String_InvalidWashLocation, method.Injection.NeedleWash.UIWashPosition);
        return false;
      }

      enMessage = string.Empty;
      localizedMessage = string.Empty;
      return true;
    }

    /// <summary>
    /// Checks every instruction that has a location and reports all invalid rows, joining their
    /// messages with ", ". Row numbers are 1-based, so the first instruction is row 1.
    /// </summary>
    private bool ValidatePretreatmentLocations(SamplerPretreatment pretreatment, out string enMessage, out string localizedMessage)
    {
      bool result = true;
      enMessage = string.Empty;
      localizedMessage = string.Empty;
      for (int i = 0; i < pretreatment.PretreatmentInstruction.Count; i++)
      {
        SamplerPositionType position = null;
        var instr = pretreatment.PretreatmentInstruction[i];

        if (instr is InstructionWash && ((InstructionWash)instr).SamplerPositionSpecified)
          position = ((InstructionWash)instr).SamplerPosition;

        if (instr is InstructionValve && ((InstructionValve)instr).SamplerPositionSpecified)
          position = ((InstructionValve)instr).SamplerPosition;

        if (instr is InstructionNeedle && ((InstructionNeedle)instr).SamplerPositionSpecified)
          position = ((InstructionNeedle)instr).SamplerPosition;

        if (instr is InstructionDraw && ((InstructionDraw)instr).SamplerPositionSpecified)
          position = ((InstructionDraw)instr).SamplerPosition;

        if (instr is InstructionEject && ((InstructionEject)instr).SamplerPositionSpecified)
          position = ((InstructionEject)instr).SamplerPosition;

        if (instr is InstructionMix && ((InstructionMix)instr).SamplerPositionSpecified)
          position = ((InstructionMix)instr).SamplerPosition;

        if (position != null)
        {
          string eMessage;
          string lMessage;
          bool rRes = ValidatePretreatmentSingleLocation(position, i+1, out eMessage, out lMessage);
          // Keeps the first false: once result is false it stays false, otherwise it takes this
          // row's result.
          result = !result ? result : rRes;
          if (!string.IsNullOrEmpty(eMessage))
            enMessage = !string.IsNullOrEmpty(enMessage) ? string.Format("{0}, {1}", enMessage, eMessage) : eMessage;
          if (!string.IsNullOrEmpty(lMessage))
            localizedMessage = !string.IsNullOrEmpty(localizedMessage) ? string.Format("{0}, {1}", localizedMessage, lMessage) : lMessage;
        }
      }
      return result;
    }

    /// <summary>
    /// Validates one location in intermediate form and builds messages with the row number and the
    /// UI form of the location.
    /// </summary>
    private bool ValidatePretreatmentSingleLocation(SamplerPositionType position, int row, out string enMessage, out string localizedMessage)
    {
      if (!ValidateVialIntermediate(position.LocationString))
      {
        enMessage = string.Format("Injector program download failed! Error in row {0}: Location '{1}' not available on current tray", row, position.UILocationString);
        localizedMessage = string.Format(SamplerModuleAccessRes.String_PretreatmentInvalidLocation, row, position.UILocationString);
        return false;
      }
      enMessage = string.Empty;
      localizedMessage = string.Empty;
      return true;
    }



    #region Device settings
    /// <summary>
    /// Compares bit 128 of the AOCP? and OCPY? replies; differing bits mean another controller
    /// holds the module. Example: replies 130 and 2 give 128 and 0, so the module counts as locked.
    /// A rejected query also counts as locked.
    /// </summary>
    private bool IsPretreatmentLockedByOtherControler()
    {
      LCReplyData replyMyController = Send("AOCP?");
      LCReplyData replyCurrentController = Send("OCPY?");
      int ControllerMask = 128;
      if (!replyMyController.IsAcceptedCommand || !replyCurrentController.IsAcceptedCommand)
        return true;//if the reply does not work we are thinking that there is already a controller in place!
      int myController = Convert.ToInt32(replyMyController.Reply) & ControllerMask;
      int currentController = Convert.ToInt32(replyCurrentController.Reply) & ControllerMask;
      //if the controller does not match there is an other connection to the module
      if (myController != currentController)
        return true;
      return false;
    }

    /// <summary>
    /// Collects query replies for the settings that apply to this configuration and parses them
    /// into a new device settings object created for the device configuration. The builder's
    /// boolean is returned, and deviceSettings is assigned even when parsing fails.
    /// </summary>
    protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
    {
      LCReplyData reply = null;
      List<string> replylist = new List<string>();
      List<string> queryCommands = new List<string>();

      // query location of autoprime drive
      queryCommands.Add("ATON?");

      // query location of other settings
      queryCommands.Add("ACT:ATON?");
      queryCommands.Add("MIVI?");

      if (DeviceConfig.IsThermostatInstalled)
      {
        queryCommands.Add("APON?");
        queryCommands.Add("NRMD?");
        queryCommands.Add("TEMP?"); 
          queryCommands.Add("THRM:PWR?");
      }
      if (DeviceConfig.IsTrayIlluminationInstalled)
      {
        queryCommands.Add("LGHT?");
      }
      if (DeviceConfig.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
      {
        queryCommands.Add("PICV?");
        queryCommands.Add("VCFG?");
      }
      if (DeviceConfig.FlexCubeInstalled)
      {
        queryCommands.Add("PICF?");
        queryCommands.Add("FCFG?");
      }
      if (DeviceConfig.DeviceCapability.SupportedSamplerCapabilities.IsInjectionValvePositionSelectionAfterPowerOnSupported)
      {
        queryCommands.Add("VBAI?");
      }

      // Rejected or null replies are skipped; accepted ones lose their first eight characters and
      // leading blanks, as in OnUploadDeviceConfig.
      foreach (string command in queryCommands)
      {
        reply = Send(command);
        if (reply != null && reply.IsAcceptedCommand)
        {
          replylist.Add(reply.UnParsed.Substring(8).TrimStart());
        }
      }

      FWInstructionBuilder<SamplerDeviceSettings> fwIBuilder = new FWInstructionBuilder<SamplerDeviceSettings>(this, SamplerModuleAccessRes.SamplerDeviceSettings2FW);
      IGenericConfigBO config = ((IConfigBOService)Services.Service).Create(DeviceConfig.ServiceProvider);
      config.Config.CopyFrom(DeviceConfig);
      deviceSettings = (ILCDeviceSettings)((IDeviceSettingsBOService)Services.Service).Create(config).DeviceSettings;
      return fwIBuilder.FirmwareToMethod((SamplerDeviceSettings)deviceSettings, replylist);
    }

    /// <summary>
    /// Sends each generated settings command and throws on the first rejection. Afterwards the
    /// illumination status follows the new settings, but only when at least one command was sent
    /// and the status tracks illumination.
    /// </summary>
    protected override void DownloadDeviceSettings(Agilent.LCDrivers.LCBaseBO.ILCDeviceSettings deviceSettings)
    {
      LCReplyData reply = null;
      List<string> replylist = new List<string>();

      FWInstructionBuilder<SamplerDeviceSettings> fwIBuilder = new FWInstructionBuilder<SamplerDeviceSettings>(this, SamplerModuleAccessRes.SamplerDeviceSettings2FW);
      if (!fwIBuilder.MethodToFirmware((SamplerDeviceSettings)deviceSettings, replylist))
        throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");

      foreach (string command in replylist)
      {
        reply = Send(command);
        if (reply == null || !reply.IsAcceptedCommand)
          throw new Exception("Device settings command not accepted: " + command);
      }
      // The illumination status follows the new settings once a command was sent (a rejected
      // one has thrown above).
      if (reply != null)
      {
        if (DeviceStatus.IsTrayIlluminationOnSpecified)
          DeviceStatus.IsTrayIlluminationOn = ((SamplerDeviceSettings)deviceSettings).LightOn;
      }
    }

    #endregion  
    /// <summary>
    /// Sends LIST "COSY:n" and flattens the values of all records into one list; false when there
    /// is no driver or the reply carries no list data.
    /// </summary>
    private bool GetCOSYListFromModule(out List<string> COSYList, int ListNumber)
    {
      COSYList = null;
      LCReplyData reply = null;

      bool returnValue = false;
      if (m_LCDevDrv != null)
      {
        reply = Send("LIST \"COSY:" + ListNumber.ToString(CultureInfo.InvariantCulture) + "\"");
        LCListData list = reply.AdditionalLabDeviceData as LCListData;
        if (list != null)
        {
          COSYList = new List<string>();
          foreach (LCListDataRecord rec in list.Data)
            COSYList.AddRange(rec.Values);
          returnValue = true;
        }
        else
          returnValue = false;
      }
      return returnValue;
    }
   
    /// <summary>
    /// Translates typed direct commands into firmware strings. Pretreatment updates and tray unit
    /// settings are downloaded directly; every other known type builds one command string sent at
    /// the end, and unknown types go to the base.
    /// </summary>
    public override void SendDirectControlCommand(ICommand commandObj)
    {
      string command = string.Empty;
      // The light state before the command is kept so it can be restored if the device rejects the
      // command.
      bool oldLight = false;
      if (DeviceStatus.IsTrayIlluminationOnSpecified)
        oldLight = DeviceStatus.IsTrayIlluminationOn;
      if (commandObj != null)
      {
        // Errors from deserializing or downloading the pretreatment are only logged, so the caller
        // of a direct command gets no exception.
        if (commandObj is SamplerCommand_UpdatePretreatmentType)
        {
          var cmd = (SamplerCommand_UpdatePretreatmentType)commandObj;
          if (m_setpointPretreatment == null)
          {
            m_setpointPretreatment = ((IPretreatmentBOService)SoftwareConfig.Service).Create(SoftwareConfig).Pretreatment;
          }
          try
          {
            m_setpointPretreatment.Deserialize(cmd.Pretreatment);
            DownloadPretreatment((SamplerPretreatment)m_setpointPretreatment);
          }
          catch (Exception ex)
          {
            CustomLogger.AddExceptionLog(ex);
          }
        }
        else if (commandObj is SamplerCommand_HomeArmType)
        {
          // IsHipAls samplers use HOME, all others TRAY:HOME.
          if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            command = "HOME;";
          else
            command = "TRAY:HOME;";
        }
        else if (commandObj is SamplerCommand_ResetType)
        {
          command = "RSET;";
        }
        else if (commandObj is SamplerCommand_SwitchIlluminationType)
        {
          // The status is updated before sending; a rejected reply puts the previous value back.
          var cmd = (SamplerCommand_SwitchIlluminationType)commandObj;
          if (cmd.SwitchOn)
          {
            command = "LGHT 1;";
            if (DeviceStatus.IsTrayIlluminationOnSpecified)
              DeviceStatus.IsTrayIlluminationOn = true;
          }
          else
          {
            command = "LGHT 0;";
            if (DeviceStatus.IsTrayIlluminationOnSpecified)
              DeviceStatus.IsTrayIlluminationOn = false;
          }
        }
        else if (commandObj is SamplerCommand_SwitchThermostatType)
        {
          var cmd = (SamplerCommand_SwitchThermostatType)commandObj;
          if (cmd.SwitchOn)
          {
            command = "THRM:PWR 1;";
          }
          else
          {
            command = "THRM:PWR 0;";
          }
        }
        else if (commandObj is SamplerCommand_SetTrayUnits)
        {
          // A null unit list sends nothing; otherwise DowloadUnitDefinitions sends its own command
          // and command stays empty here.
          var cmd = (SamplerCommand_SetTrayUnits)commandObj;
          if (cmd.TrayUnits != null)
            DowloadUnitDefinitions(cmd.TrayUnits);
        }
        else if (commandObj is SamplerCommand_PrimePump)
        {
          var cmd = commandObj as SamplerCommand_PrimePump;
          // Example: a flush duration of 30 sends PUMP 1,1000,30;.
          command = "PUMP 1,1000," + cmd.FlushDuration.ToString(CultureInfo.InvariantCulture) + ";";
        }
        else if (commandObj is SamplerCommand_HipWashNeedle)
        {
          // Commands that apply to one sampler family leave command empty on the other, so nothing
          // is sent.
          if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            command = "WASH;";
        }
        else if (commandObj is SamplerCommand_ValvePosition)
        {
          // Any value other than Bypass and MainPass leaves command empty and sends nothing.
          var cmd = (SamplerCommand_ValvePosition)commandObj;
          if (cmd.ValvePosition == SetValvePositionType.Bypass)
            command = "VLVE 0,0,1;";
          else if (cmd.ValvePosition == SetValvePositionType.MainPass)
            command = "VLVE 2,0,1;";
        }
        else if (commandObj is SamplerCommand_ReleaseVial)
        {
          if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
            command = "TRAY:RELV;";
        }
        else if (commandObj is SamplerCommand_HipNeedleUp)
        {
          if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            command = "NDLE 0,0,3;";
        }
        else if (commandObj is SamplerCommand_FlexcubeAutocleanNSBFType)
        {
            // The autoclean parameters are sent first, then CLEN:STRT starts the cycle.
            DownloadFlexcubeAutocleanNSBFSettings( (SamplerCommand_FlexcubeAutocleanNSBFType)commandObj );
            command = "CLEN:STRT";
        }
        else if (commandObj is SamplerCommand_FlexcubeAutocleanStopType)
        {
            command = "CLEN:STOP";
        }
        else if (commandObj is SamplerCommand_FlexcubePrimeType)
        {
            var cmd = (SamplerCommand_FlexcubePrimeType)commandObj;
            int solvent1 = cmd.WashSolvent1 ? 1 : 0;
            int solvent2 = cmd.WashSolvent2 ? 1 : 0;
            int solvent3 = cmd.WashSolvent3 ? 1 : 0;
            int needlewash = cmd.NeedleWash ? 1 : 0;
            // Needle wash comes first in the argument list: needle wash on with only solvent 2
            // gives PRIM:STRT 1,0,1,0.
            command = string.Format("PRIM:STRT {0},{1},{2},{3}", needlewash, solvent1, solvent2, solvent3);
        }
        else if (commandObj is SamplerCommand_FlexcubePrimeStopType)
        {
            command = "PRIM:STOP";
        }
        else if (commandObj is SamplerCommand_SwitchParkPosition)
        {
            var cmd = commandObj as SamplerCommand_SwitchParkPosition;
            if (cmd.MoveToParkPosition)
            {
                command = "TRAY:PARK";
            }
            else
            {
                command = "TRAY:HOME";
            }
        }
        else
        {
          base.SendDirectControlCommand(commandObj);
        }
        // Every command type that set a string is sent here; a rejected reply restores the earlier
        // illumination state whichever command it was.
        if (command != string.Empty)
        {
          LCReplyData reply = Send(command);
          if (!reply.IsAcceptedCommand && DeviceStatus.IsTrayIlluminationOnSpecified)
            DeviceStatus.IsTrayIlluminationOn = oldLight;
        }
      }
    }

      /// <summary>
      /// Sends the autoclean parameters as separate commands. CLBP goes out only when both purge
      /// flow and duration are specified; the needle wash duration defaults to 15, so a wash
      /// without duration sends CLWA 1,15.
      /// </summary>
      protected void DownloadFlexcubeAutocleanNSBFSettings(SamplerCommand_FlexcubeAutocleanNSBFType settings)
      {
          int solvent1 = settings.Solvent1_DoPurge ? 1 : 0;
          int solvent2 = settings.Solvent2_DoPurge ? 1 : 0;
          int solvent3 = settings.Solvent3_DoPurge ? 1 : 0;
          int needleWash = settings.NeedleWash_DoWash ? 1 : 0;
          double needleWashDuration = settings.NeedleWash_DurationSpecified ? settings.NeedleWash_Duration : 15;
          int injectionValveSwitching = settings.InjectionValve_DoSwitching ? 1 : 0;
          if (settings.PurgeFlowSpecified && settings.PurgeDurationSpecified)
          {
              Send(string.Format(CultureInfo.InvariantCulture,
                  "CLBP {0:f0},{1:f1}", settings.PurgeDuration, settings.PurgeFlow));
          }
          base.Send(string.Format(CultureInfo.InvariantCulture,
              "CLWA {0},{1:f0}", needleWash, needleWashDuration));
          base.Send(string.Format(CultureInfo.InvariantCulture,
              "CLBU {0},{1},{2}", solvent1, solvent2, solvent3));
          base.Send(string.Format(CultureInfo.InvariantCulture,
              "CLVL {0}", injectionValveSwitching));
      }

      /// <summary>
      /// Reads the autoclean parameters back, expecting exactly three CLBU fields and two CLWA
      /// fields and throwing otherwise. Solvent 3 purge is set true and injection valve switching
      /// false whatever the replies say; CLBP is read only when both purge values are specified.
      /// </summary>
      protected void UploadFlexcubeAutocleanNSBFSettings(SamplerCommand_FlexcubeAutocleanNSBFType settings)
      {
          LCReplyData reply = Send("CLBU?");
          CheckForReplyError(reply);
          string[] parts = reply.Reply.Split(new char[] { ',' });
          if (parts.Length != 3)
              throw new Exception("Invalid number of arguments in CLBU query");
          settings.Solvent1_DoPurge = (parts[0] == "1") ? true : false;
          settings.Solvent2_DoPurge = (parts[1] == "1") ? true : false;
          settings.Solvent3_DoPurge = true;
          if (settings.PurgeFlowSpecified && settings.PurgeDurationSpecified)
          {
              reply = Send("CLBP?");
              CheckForReplyError(reply);
              parts = reply.Reply.Split(new char[] { ',' });
              if (parts.Length != 2)
                  throw new Exception("Invalid number of arguments in CLBP query");
              settings.PurgeDuration = Convert.ToDouble(parts[0], CultureInfo.InvariantCulture);
              settings.PurgeFlow = Convert.ToDouble(parts[1], CultureInfo.InvariantCulture);
          }
          reply = Send("CLWA?");
          CheckForReplyError(reply);
          parts = reply.Reply.Split( new char[]{ ',' } );
          if ( parts.Length != 2 )
              throw new Exception("Invalid number of arguments in CLWA query" );
          settings.NeedleWash_DoWash = (parts[0] == "1") ? true : false;
          if ( settings.NeedleWash_DurationSpecified )
              settings.NeedleWash_Duration = Convert.ToDouble(parts[1], CultureInfo.InvariantCulture);
          settings.InjectionValve_DoSwitching = false;
      }

    /// <summary>
    /// Created on first use from the device configuration and reused for serializing command
    /// objects in ProcessRequest.
    /// </summary>
    SamplerCommandBO CommandBO
    {
      get
      {
        if (m_commandBO == null)
        {
            m_commandBO = (SamplerCommandBO)((ICommandBOService)Services.Service).Create(DeviceConfig);
        }
        return m_commandBO;
      }
    }

    /// <summary>
    /// Answers typed requests: autoclean settings and the pretreatment are read from the device and
    /// serialized into responses, and pretreatment downloads report success or failure in the
    /// response instead of throwing.
    /// </summary>
    public override void ProcessRequest(IRequest requestObj, out IResponse responseObj)
    {
      if (requestObj is SamplerRequest_GetFlexcubeAutoCleanSettingsType)
      {
         SamplerCommand_FlexcubeAutocleanNSBFType flexcubeAutocleanNSBFSettings = new SamplerCommand_FlexcubeAutocleanNSBFType(DeviceConfig);
        UploadFlexcubeAutocleanNSBFSettings(flexcubeAutocleanNSBFSettings);
        var response = new SamplerResponse_ReturnFlexcubeAutoCleanSettingsType(DeviceConfig);
        response.FlexcubeAutoCleanSettings = CommandBO.Serialize(flexcubeAutocleanNSBFSettings);
        responseObj = response;
      }
      else if (requestObj is SamplerRequest_GetPretreatmentType)
      {
        // The synchronous upload makes the response carry the pretreatment as currently stored on
        // the device.
        UploadPretreatment();
        var response = new SamplerResponse_ReturnPretreatmentType(DeviceConfig);
        response.Pretreatment = m_devicePreatreatment.Serialize();
        responseObj = response;
      }
      else if (requestObj is CommonRequest_DownloadPretreatment)
      {
        CommonResponse_DownloadResult commonResponse = new CommonResponse_DownloadResult(DeviceConfig);
        commonResponse.Result = true;
        commonResponse.LocalizedMessage = string.Empty;
        commonResponse.EnMessage = string.Empty;
        // Every exception is caught: DownloadException and ExceptionWithoutAbort pass their own
        // messages, others get the generic failure text. Result stays true only when no exception
        // occurred.
        try
        {
          var request = (CommonRequest_DownloadPretreatment)requestObj;
          if (m_setpointPretreatment == null)
          {
            m_setpointPretreatment = ((IPretreatmentBOService)SoftwareConfig.Service).Create(SoftwareConfig).Pretreatment;
          }
          m_setpointPretreatment.Deserialize(request.Pretreatment);
          DownloadPretreatment((SamplerPretreatment)m_setpointPretreatment);
        }
        catch (Exception ex)
        {
          commonResponse.Result = false;
          if (ex is DownloadException)
          {
            commonResponse.LocalizedMessage = ((DownloadException)ex).ErrorDescriptionLocalized;
            commonResponse.EnMessage = ((DownloadException)ex).ErrorDescriptionNonLocalized;
          }
          else if (ex is ExceptionWithoutAbort)
          {
            commonResponse.LocalizedMessage = ((ExceptionWithoutAbort)ex).ErrorDescriptionLocalized;
            commonResponse.EnMessage = ((ExceptionWithoutAbort)ex).ErrorDescriptionNonLocalized;
          }
          else
          {
            string prefixStr = string.Format("{0} - ", m_ModuleIdent.ModuleUniqueIdentifier);
            commonResponse.EnMessage = string.Format("{0} Injector program download failed!", prefixStr);
            commonResponse.LocalizedMessage = string.Format(SamplerModuleAccessRes.String_DownloadPretreatmentFailed, prefixStr);
          }
        }
        finally
        {
          // Assigned in finally so the out parameter is set on every path through the try.
          responseObj = commonResponse;
        }
      }
      else
      {
        base.ProcessRequest(requestObj, out responseObj);
      }
    }

    /// <summary>
    /// Clears with CLER, powers the thermostat only when preparing for a run and the method
    /// controls it, and moves the tray out of the park position.
    /// </summary>
    public override void MakeSystemReady(bool bPrepareForRun)
    {
      Send("CLER");
      if (DeviceConfig.IsThermostatInstalled && DeviceConfig.IsThermostatControlledByMethod)
      {
          if (bPrepareForRun)
              Send("THRM:PWR 1");
      }
      if (DeviceConfig.IsParkSupported && DeviceStatus.IsInParkPosition)
      {
          Send("TRAY:HOME");
      }
    }

    /// <summary>
    /// Both readiness hooks are empty overrides; MakeSystemReady carries this module's preparation.
    /// </summary>
    public override void GetSystemReady()
    {
    }
    public override void GetSystemStandby()
    {
    }

    /// <summary>
    /// Static entry that parses configuration query replies without a module instance; the builder
    /// receives null as its module access.
    /// </summary>
    public static bool ProcessConfigQueryResults(IEnumerable<string> queryResults, SamplerConfig samplerConfig)
    {
      bool result = false;
      List<string> queryResultsList = new List<string>(queryResults);

      FWInstructionBuilder<SamplerConfig> fwInstrcutionBuilder = new FWInstructionBuilder<SamplerConfig>(null, SamplerModuleAccessRes.SamplerConfig2FW);
      if (fwInstrcutionBuilder.FirmwareToMethod(samplerConfig, queryResultsList))
        result = true;
      return result;
    }

    /// <summary>
    /// Sends one fixed command string; the reply is not checked.
    /// </summary>
    protected override void SetErrorMethod()
    {
      string cmdString =
      "FILE:FSAV \"ERROR\",\"HOME,TT\",2; FILE:EMET \"ERROR\",\"LOAD,ON\";";
      Send(cmdString);
    }

    /// <summary>
    /// The front plate is tray 1 unit 1; a null wellplate gives an empty PlateID, which
    /// GetSTUXInstruction turns into USET instead of STUX.
    /// </summary>
    private static SetTrayUnitType FrontPlate(InstalledWellplate wellplate)
    {
      SetTrayUnitType frontPlate = new SetTrayUnitType(null);
      frontPlate.Tray = 1;
      frontPlate.TrayUnit = 1;
      if (wellplate != null)
      {
        frontPlate.BackToFrontOrientation = wellplate.UpsideDown;
        frontPlate.PlateID = wellplate.WellplateID;
      }
      else
      {
        frontPlate.BackToFrontOrientation = false;
        frontPlate.PlateID = string.Empty;
      }
      return frontPlate;
    }

    /// <summary>
    /// Same as FrontPlate but for unit 2.
    /// </summary>
    private static SetTrayUnitType BackPlate(InstalledWellplate wellplate)
    {
      SetTrayUnitType backPlate = new SetTrayUnitType(null);
      backPlate.Tray = 1;
      backPlate.TrayUnit = 2;
      if (wellplate != null)
      {
        backPlate.BackToFrontOrientation = wellplate.UpsideDown;
        backPlate.PlateID = wellplate.WellplateID;
      }
      else
      {
        backPlate.BackToFrontOrientation = false;
        backPlate.PlateID = string.Empty;
      }
      return backPlate;
    }

    /// <summary>
    /// Stores the new wellplates, notifies subscribers and downloads unit definitions and
    /// assignments for up to two slots. Errors are logged and not rethrown.
    /// </summary>
    public void DownloadInstalledWellplates(InstalledWellplates installedWellplates)
    {
      try
      {
        InstalledWellplatesBO oldInstalledWellplates = new InstalledWellplatesBO(DeviceConfig);
        oldInstalledWellplates.Wellplates.CopyFrom(m_installedWellplatesBO.Wellplates);
        m_installedWellplatesBO.Wellplates.CopyFrom(installedWellplates);
        // Subscribers are notified before anything is sent, so they see the new wellplates even if
        // the download fails.
        RaiseInstalledWellplatesChangedIfNecessary();


        BindingList<SetTrayUnitType> trayUnits = new BindingList<SetTrayUnitType>();

        // Slot 1 maps to unit 2 and is added before slot 0 (unit 1), so the back plate command
        // goes out before the front one.
        if (installedWellplates.NumSlots >= 2)
          trayUnits.Add(BackPlate(installedWellplates.Slots[1].WellplateSpecified ? installedWellplates.Slots[1].Wellplate : null));

        if (installedWellplates.NumSlots >= 1)
          trayUnits.Add(FrontPlate(installedWellplates.Slots[0].WellplateSpecified ? installedWellplates.Slots[0].Wellplate : null));

        DowloadUnitDefinitions(trayUnits);
      }
      catch (Exception ex)
      {
        string prefixStr = string.Format("{0} - ", m_ModuleIdent.ModuleUniqueIdentifier);
        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, prefixStr + "DownloadInstalledWellplates failed", prefixStr + "@@DownloadInstalledWellplates failed", true, true);
        CustomLogger.AddExceptionLog(ex);
      }
    }

    /// <summary>
    /// A run is blank when no location is given, when the given volume is 0, or when no volume is
    /// given and the device method's volume is 0.
    /// </summary>
    private bool IsBlankRun(InjectionParams injection)
    {
      if (string.IsNullOrEmpty(injection.Location))//sample id is optional
        return true;
      if (injection.VolumeSpecified && (injection.Volume == 0d))
        return true;
      if (!injection.VolumeSpecified && (DeviceMethod.Injection.InjectionVolume == 0d))
        return true;
      return false;
    }

    /// <summary>
    /// Prepares the current and the next injection in one firmware command while method and
    /// pretreatment uploads are locked. Returns false when validation fails or IPRG? is rejected,
    /// and true only when the built command is accepted.
    /// </summary>
    public bool PerformOverlappedInjection(InjectionParams currentInjection, InjectionParams nextInjection)
    {
      LockMethodUpload();
      LockPretreatmentUpload();

      try
      {
        // Set the cosylistbuilder to null, to enable NOT backoff saved pretreament and force tray upload
        m_fiaCosyListBuilder = null;

        // current trays
        string currentLocationStr = currentInjection.Location;
        string nextLocationStr = nextInjection.Location;

        // CheckWashVial throws RCDriverException instead of returning false, so a pretreatment
        // needing an undefined wash vial ends this call with an exception.
        if (currentInjection.UsePretreatment)
          CheckWashVial();

        // Cleared first so an early return does not leave an old deferred volume pending.
        m_nextInjectionVolumeNeedsDownload = false;
        string vialCmd;
        // A blank run is sent as position 0.
        if (IsBlankRun(currentInjection))
        {
          vialCmd = "0";
        }
        else
        {
            // The location must exist on the current trays and, when given, the volume must pass
            // the configuration and method limits; each failure logs an event and returns false.
            if (!ValidateVialWithEvent(currentLocationStr) || (currentInjection.VolumeSpecified && !ValidateInjectionVolumeWithEvent(currentInjection)))
                return false;
            TrayLocationType vial = SamplerConfig.LocationStringToTrayLocationType(currentLocationStr);
          if (vial == null)
            return false;
          vialCmd = TrayLocationTypeToFWPosParams(vial);
        }
        // The status mode is set before the next injection is validated, so it reflects the
        // current injection even if the call returns false later.
        DeviceStatus.InjectionMode = GetInjectionMode(currentInjection, DeviceMethod);
        string nextVialCmd;
        if (IsBlankRun(nextInjection))
        {
          nextVialCmd = "0";
        }
        else
        {
            if (!ValidateVialWithEvent(nextLocationStr) || (nextInjection.VolumeSpecified && !ValidateInjectionVolumeWithEvent(nextInjection)))
                return false;
            TrayLocationType vial = SamplerConfig.LocationStringToTrayLocationType(nextLocationStr);
          if (vial == null)
            return false;
          nextVialCmd = TrayLocationTypeToFWPosParams(vial);
        }

        if (!ValidateMethodLocationsWithEvent())
          return false;

        string injCmd = string.Empty;
        // The reply decides the program: values outside the accepted set force the next method
        // download; otherwise IPRG is added only when the program has to change.
        LCReplyData reply = Send("IPRG?");
        if (!reply.IsAcceptedCommand)
          return false;

        int instr = Convert.ToInt32(reply.Reply, CultureInfo.InvariantCulture);
        //if device programm is in error we will reupload the programm !!!!!!
        /*
        0     idle
        1     sampleprogram
        2     valveprogram
        3     flowprogram
        4     solventprogram
        5     tempprogram
        -1     inletprogram
        -2     pumpprogram
        -3     detectorprogram
        -4     autosamplerprogram
        -5     injectorprogram
        -11     pretreatment
        33     Injectorprogram
        */
        if (instr != 33 && instr != -5 && instr != -11 && instr != -21 && instr != -4 && instr != -10 && instr != -20 && instr != 100)
        {
          // Only forced here; no IPRG command is added in this case.
          ForceNextDownload();
        }
        else
        {
          // With pretreatment, program 33 is selected if not already active, COSY list 33 is
          // created if absent and the pretreatment locations are validated.
          if (currentInjection.UsePretreatment)
          {
            if (instr != 33)
              injCmd += string.Format("IPRG {0};", 33);
            EnsurePretreatmentCOSYListOnDevice();
            if (!ValidatePretreatmentLocationsWithEvent())
              return false;
          }
          else if (instr != -5 && instr != -11 && instr != -21 && instr != -4 && instr != -10 && instr != -20)
          {
            // Without pretreatment and with the device at 33 or 100, the program number comes from
            // the device method.
            SamplerMethod samplerMethod = (SamplerMethod)((IGenericModuleAccess)this).GetDeviceMethod();
            injCmd += string.Format("IPRG {0};", InjectionMode.IPRGFromMethod(samplerMethod));
          }
        }
        // IsAls samplers take both positions in one VIAL command; the next volume cannot go with
        // it and is deferred to CreateConsolidatedStates. Example: vials 5 and 6 with volumes 2
        // and 3 append VIAL 5,6;IVOL 2.00; now and send IVOL 3.00 once the run is running.
        if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
        {
          injCmd += string.Format(CultureInfo.InvariantCulture, "VIAL {0},{1};", vialCmd, nextVialCmd);
          if (currentInjection.VolumeSpecified)
            injCmd += string.Format(CultureInfo.InvariantCulture, "IVOL {0:f2};", currentInjection.Volume);
          if (nextInjection.VolumeSpecified)
          {
            m_nextInjectionVolumeNeedsDownload = true;
            m_nextInjectionVolume = nextInjection.Volume;
          }
          else
          {
            m_nextInjectionVolumeNeedsDownload = false;
          }
        }
        else
        {
          // Other samplers use APOS and NAPS for current and next position, each followed by its
          // own volume; a blank position sends the bare command with no volume.
          if (vialCmd == "0")
            injCmd += "APOS;";
          else
          {
            injCmd += string.Format(CultureInfo.InvariantCulture, "APOS {0};", vialCmd);
            if (currentInjection.VolumeSpecified)
              injCmd += string.Format(CultureInfo.InvariantCulture, "IVOL {0:f2};", currentInjection.Volume);
          }
          if (nextVialCmd == "0")
            injCmd += "NAPS;";
          else
          {
            injCmd += string.Format(CultureInfo.InvariantCulture, "NAPS {0};", nextVialCmd);
            if (nextInjection.VolumeSpecified)
              injCmd += string.Format(CultureInfo.InvariantCulture, "NVOL {0:f2};", nextInjection.Volume);
          }
        }
        // The sample name is sent separately through TrySend, before the injection command.
        DownloadSampleName(currentInjection);
        bool valueToReturn = false;
        if (!string.IsNullOrEmpty(injCmd))
        {
          reply = Send(injCmd);
          valueToReturn = reply.IsAcceptedCommand;
        }
        // The master method's volume follows the current injection, or the device method when none
        // is given, whether or not the command was accepted.
        MasterMethod.Injection.InjectionVolume = currentInjection.VolumeSpecified ? currentInjection.Volume : DeviceMethod.Injection.InjectionVolume;
        return valueToReturn;
      }
      finally
      {
        UnlockMethodUpload();
        UnlockPretreatmentUpload();
      }
    }

    /// <summary>
    /// Precedence: blank run, then pretreatment, then conditional overlap from the method,
    /// otherwise standard single.
    /// </summary>
    private InjectionModeStatusEnum GetInjectionMode(InjectionParams currentInjection, ISamplerMethod method)
    {
      if (IsBlankRun(currentInjection))
        return InjectionModeStatusEnum.BlankRun;
      if (currentInjection.UsePretreatment)
        return InjectionModeStatusEnum.Pretreatment;
      if (method.Injection.InjectionMode == InjectionModeEnum.ConditionalOverlappedIL)
        return InjectionModeStatusEnum.ConditionalOverlap;
      return InjectionModeStatusEnum.StandardSingle;
    }

    /// <summary>
    /// Single-injection counterpart of PerformOverlappedInjection with the same locking, validation
    /// and IPRG? handling; returns true only when the composed command is accepted.
    /// </summary>
    public bool PerformInjection(InjectionParams currentInjection)
    {
      LockMethodUpload();
      LockPretreatmentUpload();
      try
      {
        // Set the cosylistbuilder to null, to enable NOT backoff saved pretreament and force tray upload
        m_fiaCosyListBuilder = null;

        // current tray
        string currentLocationStr = currentInjection.Location;
        m_nextInjectionVolumeNeedsDownload = false;
        string vialCmd = string.Empty;
        string injCmd = string.Empty;
        if (currentInjection.UsePretreatment)
          CheckWashVial();
        DeviceStatus.InjectionMode = GetInjectionMode(currentInjection, DeviceMethod);
        // The blank branch logs the blank run and sets the status mode to BlankRun again.
        if (IsBlankRun(currentInjection))
        {
          Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog("PerformInjection with blank run", LoggingPriorities.Low);
          if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
            vialCmd = "VIAL 0;";
          else
            vialCmd = "APOS;";
          DeviceStatus.InjectionMode = InjectionModeStatusEnum.BlankRun;
        }
        else
        {
            if (!ValidateVialWithEvent(currentLocationStr) || (currentInjection.VolumeSpecified && !ValidateInjectionVolumeWithEvent(currentInjection)))
            {
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog("ValidateVial failed", LoggingPriorities.Low);
                return false;
            }
            var vial = SamplerConfig.LocationStringToTrayLocationType(currentLocationStr);
          // When the location string cannot be parsed, vialCmd stays empty and only a program
          // change, if any, is sent.
          if (vial != null)
          {
            var vialCmd1 = TrayLocationTypeToFWPosParams(vial);
            if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
              vialCmd = string.Format(CultureInfo.InvariantCulture, "VIAL {0};", vialCmd1);
              if (currentInjection.VolumeSpecified)
                vialCmd += string.Format(CultureInfo.InvariantCulture, "IVOL {0:f2};", currentInjection.Volume);
            }
            else
            {

              vialCmd = string.Format(CultureInfo.InvariantCulture, "APOS {0};", vialCmd1);
              if (currentInjection.VolumeSpecified)
                vialCmd += string.Format(CultureInfo.InvariantCulture, "IVOL {0:f2};", currentInjection.Volume);
            }

          }
        }
        if (!ValidateMethodLocationsWithEvent())
          return false;
        LCReplyData reply = Send("IPRG?");
        if (!reply.IsAcceptedCommand)
          return false;

        int instr = Convert.ToInt32(reply.Reply, CultureInfo.InvariantCulture);
        //if device programm is in error we will reupload the programm !!!!!!
        /*
        0     idle
        1     sampleprogram
        2     valveprogram
        3     flowprogram
        4     solventprogram
        5     tempprogram
        -1     inletprogram
        -2     pumpprogram
        -3     detectorprogram
        -4     autosamplerprogram
        -5     injectorprogram
        -11     pretreatment
        33     Injectorprogram
        */
        if (instr != 33 && instr != -5 && instr != -11 && instr != -21 && instr != -4 && instr != -10 && instr != -20 && instr != 100)
        {
          ForceNextDownload();
        }
        else
        {
          if (currentInjection.UsePretreatment)
          {
            // Unlike the overlapped path, no trailing semicolon is added, because this text
            // follows the position command.
            if (instr != 33)
              injCmd += string.Format("IPRG {0}", 33);
            EnsurePretreatmentCOSYListOnDevice();
            if (!ValidatePretreatmentLocationsWithEvent())
              return false;
          }
          else if (instr != -5 && instr != -11 && instr != -21 && instr != -4 && instr != -10 && instr != -20)
          {
            SamplerMethod samplerMethod = (SamplerMethod)((IGenericModuleAccess)this).GetDeviceMethod();
            injCmd += string.Format("IPRG {0}", InjectionMode.IPRGFromMethod(samplerMethod));
          }
        }
        // Position comes first and program second, e.g. VIAL 5;IVOL 2.00;IPRG 33.
        injCmd = vialCmd + injCmd;
        DownloadSampleName(currentInjection);
        if (!currentInjection.VolumeSpecified)
          MasterMethod.Injection.InjectionVolume = DeviceMethod.Injection.InjectionVolume;
        else
        {
          // Rounding through the f2 text keeps the master volume equal to what was sent: 1.236
          // becomes "1.24" and then 1.24.
          string volumeString = string.Format(CultureInfo.InvariantCulture, "{0:f2}", currentInjection.Volume);
          MasterMethod.Injection.InjectionVolume = Convert.ToDouble(volumeString, CultureInfo.InvariantCulture);
        }
        bool valueToReturn = false;
        if (injCmd.Length > 0)
        {
          reply = Send(injCmd);
          valueToReturn = reply.IsAcceptedCommand;
        }
        return valueToReturn;
      }
      finally
      {
        UnlockMethodUpload();
        UnlockPretreatmentUpload();
      }
    }

    /// <summary>
    /// Wraps ValidateVial and logs an error event naming the location when it fails.
    /// </summary>
    private bool ValidateVialWithEvent(string injectionLocation)
    {
      bool valid = ValidateVial(injectionLocation);
      if (!valid)
      {
        LogModuleEventEventArgs.ModuleEventTypeEnum eventType = LogModuleEventEventArgs.ModuleEventTypeEnum.Error;
        string msgEn = string.Format(CultureInfo.InvariantCulture, "Invalid injection location: {0}", injectionLocation);
        string msgLoc = string.Format(CultureInfo.InvariantCulture, SamplerModuleAccessRes.String_InvalidInjectionLocation, injectionLocation);
        base.FireLogModuleEvent(eventType, msgEn, msgLoc, false, false);
      }
      return valid;
    }

    /// <summary>
    /// A volume passes only if the configuration accepts it for the location and it does not exceed
    /// the device method's maximum injection volume.
    /// </summary>
    private bool ValidateInjectionVolumeWithEvent(InjectionParams currentInjection)
    {
      bool valid = DeviceConfig.ValidateInjectionVolume(currentInjection.Volume, currentInjection.Location);
      if (valid && currentInjection.Volume > SamplerHelper.GetMaxMethodInjectionVolume(DeviceMethod))
        valid = false;

      if (!valid)
      {
        LogModuleEventEventArgs.ModuleEventTypeEnum eventType = LogModuleEventEventArgs.ModuleEventTypeEnum.Error;
        string msgEn = string.Format(CultureInfo.InvariantCulture, "Invalid injection volume: {0}", currentInjection.Volume);
        string msgLoc = string.Format(CultureInfo.InvariantCulture, SamplerModuleAccessRes.String_InvalidInjectionVolume, currentInjection.Volume);
        base.FireLogModuleEvent(eventType, msgEn, msgLoc, false, false);
      }

      return valid;
    }

    /// <summary>
    /// Logs and throws RCDriverException when any wash instruction of the device pretreatment uses
    /// the wash vial while the device method defines no needle wash.
    /// </summary>
    private void CheckWashVial()
    {
      bool useWashVial = false;
      foreach (var pretreatment in m_devicePreatreatment.ProgramInstructions)
      {
        PretreatmentInstrBaseType pretreatmentInstruction = (PretreatmentInstrBaseType)pretreatment;
        var washInstruction = pretreatmentInstruction as InstructionWash;
        if (washInstruction != null && washInstruction.WashSource == WashSourceEnum.WashVial)
          useWashVial = true;
      }
      if (useWashVial && !DeviceMethod.Injection.NeedleWashSpecified)
      {
        string message = "Run rejected! Method wash vial not defined but used in pretreatment.";
        CustomLogger.AddDebugLog(message, LoggingPriorities.Low);
        base.FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, message, SamplerModuleAccessRes.String_WashVialMissingError, false, false);
        throw new RCDriverException(message);
      }
    }

    /// <summary>
    /// Checks the device method's wash location and logs the message on failure; used before each
    /// injection.
    /// </summary>
    private bool ValidateMethodLocationsWithEvent()
    {
      string engMessage;
      string locMessage;
      bool valid = ValidateMethodLocations(DeviceMethod, out engMessage, out locMessage);
      if (!valid)
        base.FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, engMessage, locMessage, false, false);
      return valid;
    }

    /// <summary>
    /// Validates the device copy of the pretreatment, which is the program the module will run.
    /// </summary>
    private bool ValidatePretreatmentLocationsWithEvent()
    {
      string engMessage;
      string locMessage;
      bool valid = ValidatePretreatmentLocations((SamplerPretreatment)m_devicePreatreatment, out engMessage, out locMessage);
      if (!valid)
        base.FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, engMessage, locMessage, false, false);
      return valid;
    }

    /// <summary>
    /// Creates COSY list 33 with COSY:NEW 33,1 only when it is not yet defined.
    /// </summary>
    private void EnsurePretreatmentCOSYListOnDevice()
    {
      if (!IsCosyListDefined(33))
        Send(string.Format("COSY:NEW {0},1", 33));
    }

    /// <summary>
    /// Starts an FIA sequence: builds the COSY list chain, sends the first two lists, then MIVI 0,
    /// IPRG 100, the first row's position and STRT. Later lists follow from event 300, and false is
    /// returned only when the final MultiSend throws.
    /// </summary>
    public bool PerformFiaInjection(InjectionParams currentInjection, FiaTable fiaTable)
    {
      CustomLogger.AddDebugLog("PerformFiaInjection called", LoggingPriorities.Low);
      DeviceStatus.InjectionMode = InjectionModeStatusEnum.FIA;
      // Replacing the builder here is what lets event 300 chain further lists for this sequence.
      m_fiaCosyListBuilder = new FiaCosyListBuilder(this, DeviceConfig, fiaTable, currentInjection);


      if (mDownloadNextCosyListAsync == null)
      {
        mDownloadNextCosyListAsync = new DownloadNextCosyListDelegate(DownloadNextCosyList);
      }

      DownloadFirstCosyList();
      List<string> commands = new List<string>();

      commands.Add("MIVI 0");
      commands.Add(string.Format("IPRG {0}", 100));
      // Only the first row's location is sent; an empty table or an unparsable location sends no
      // position command.
      if (fiaTable.RowCount > 0)
      {
        TrayLocationType vial = SamplerConfig.LocationStringToTrayLocationType(fiaTable[0].InjectionLocation);
        if (vial != null)
        {
          string vialCmd = TrayLocationTypeToFWPosParams(vial);
          if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
            commands.Add(String.Format(CultureInfo.InvariantCulture, "VIAL {0}", vialCmd));
          else
            commands.Add(String.Format(CultureInfo.InvariantCulture, "APOS {0}", vialCmd));
        }
      }
      DownloadSampleName(currentInjection);
      commands.Add("STRT");
      try
      {
        MultiSend(commands);
      }
      catch (Exception ex)
      {
        CustomLogger.AddExceptionLog(ex);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Sends SANA with the name in double quotes; a name containing a double quote is wrapped in
    /// single quotes instead, with any single quotes removed. Example: ab"c'd becomes SANA 'ab"cd'.
    /// </summary>
    private void DownloadSampleName(InjectionParams injection)
    {
      if (!string.IsNullOrEmpty(injection.SampleName))
      {
        string sampleName = injection.SampleName;
        string mask = "\"";
        if (sampleName.Contains(mask))
        {
          sampleName = sampleName.Replace("'", "");
          mask = "'";
        }
        TrySend(string.Format("SANA {1}{0}{1}", sampleName, mask));
      }
    }

    /// <summary>
    /// Sends the first list and right after it the next one, so two lists are on the device before
    /// the sequence starts; exceptions are logged and turned into false.
    /// </summary>
    private bool DownloadFirstCosyList()
    {
      List<string> commands = m_fiaCosyListBuilder.GetFirstCosyList(this.DeviceMethod.Injection.InjectionMode);
      try
      {
        MultiSend(commands);
        DownloadNextCosyList();
        return true;
      }
      catch (Exception ex)
      {
        CustomLogger.AddExceptionLog(ex);
        return false;
      }
    }

    /// <summary>
    /// Sends whatever list the builder produces next for the device method's injection mode.
    /// </summary>
    private bool DownloadNextCosyList()
    {
      List<string> commands = m_fiaCosyListBuilder.GetNextCosyList(this.DeviceMethod.Injection.InjectionMode);
      try
      {
        MultiSend(commands);
        return true;
      }
      catch (Exception ex)
      {
        CustomLogger.AddExceptionLog(ex);
        return false;
      }
    }

    /// <summary>
    /// Runs DownloadNextCosyList on a thread-pool thread through the delegate's BeginInvoke; the
    /// callback calls EndInvoke to complete the call and logs any exception. It returns true at
    /// once without waiting for completion.
    /// </summary>
    private bool DownloadNextCosyListAsync()
    {
      AsyncCallback callback = new AsyncCallback(
        delegate(IAsyncResult asyncResult)
        {
          try
          {
            mDownloadNextCosyListAsync.EndInvoke(asyncResult);
          }
          catch (Exception ex)
          {
            CustomLogger.AddExceptionLog(ex);
          }
        });
      mDownloadNextCosyListAsync.BeginInvoke(callback, null);
      return true;
    }

    /// <summary>
    /// Maps firmware tray type numbers to TrayType. Numbers 7, 8, 9 and 15 are cast directly.
    /// Unknown numbers become NoTray.
    /// </summary>
    private static TrayType IntToTrayType(int trayTypeId)
    {
      switch (trayTypeId)
      {
        case 1:
          return TrayType.Item100Vials;
        case 2:
          return TrayType.Item40Vials;
        case 3:
          return TrayType.Item15Vials;
        case 4:
          return TrayType.Item2WellsPlus10Vials;
        case 5:
          return TrayType.Item4Wells;
        case 6:
          return TrayType.Item2WellsPlus10Funnels;
        case 7:
        case 8:
        case 9:
        case 15:
          return (TrayType)trayTypeId;
        case 10:
          return TrayType.Item40Tubes;
        case 11:
          return TrayType.Custom;
        case 12:
          return TrayType.AutomationInterface;
        case 13:
          return TrayType.Item2WellsLowPlus10Vials;
        case 14:
          return TrayType.Item20Funnels;
        case 16:
          return TrayType.Item20VialsExt;
        default:
          return TrayType.NoTray;
      }
    }

    /// <summary>
    /// Formats a unit as a DFU3 command: identifier in quotes, distances with one decimal, counts
    /// and flags as integers and the bottom size factor with six decimals, all in invariant
    /// culture. DowloadUnitDefinitions compares these strings to detect changed units, so any
    /// format change alters that comparison.
    /// </summary>
    private static string GetDFU3Instruction(TrayUnitDefinitionType unit)
    {
      StringBuilder value = new StringBuilder();
      value.AppendFormat("DFU3 \"{0}\"", unit.Identifier);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.XWidth);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.YWidth);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.RowOffset);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.ColumnOffset);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.RowDistance);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.ColumnDistance);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.ColumnShift);
      value.AppendFormat(",{0}", unit.NumRows);
      value.AppendFormat(",{0}", unit.NumCols);
      value.AppendFormat(",{0}", unit.Origin11Value);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.XSize);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.YSize);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.000000}", unit.BottomSizeFactor);
      value.AppendFormat(",{0}", Convert.ToInt32(unit.IsSquare));
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.Height);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.Depth);
      value.AppendFormat(CultureInfo.InvariantCulture, ",{0:0.0}", unit.Volume);
      value.AppendFormat(",{0}", Convert.ToInt32(unit.IsSealedUnit));
      value.Append(";");

      return value.ToString();
    }

    /// <summary>
    /// A plate ID gives STUX tray,unit,"id",o; with orientation 3 for back-to-front and 1
    /// otherwise, no plate ID gives USET tray,unit;. Example: tray 1, unit 2, id P, back-to-front
    /// gives STUX 1,2,"P",3;.
    /// </summary>
    private static string GetSTUXInstruction(SetTrayUnitType setTrayUnit)
    {
      StringBuilder value = new StringBuilder();
      if (!string.IsNullOrEmpty(setTrayUnit.PlateID))
      {
        value.AppendFormat("STUX {0},", setTrayUnit.Tray);
        value.AppendFormat("{0}", setTrayUnit.TrayUnit);
        value.AppendFormat(",\"{0}\"", setTrayUnit.PlateID);
        value.AppendFormat(",{0}", setTrayUnit.BackToFrontOrientation ? 3 : 1);
      }
      else
      {
        value.AppendFormat("USET {0},", setTrayUnit.Tray);
        value.AppendFormat("{0}", setTrayUnit.TrayUnit);
      }
      value.Append(";");

      return value.ToString();
    }

    #region Tray up- and download

    /// <summary>
    /// Creates the location helper, sets default trays per sampler family, lets TRAY:TYPE? override
    /// trays 0 and 1, reads unit definitions, and pushes the result into the status and the
    /// installed wellplates.
    /// </summary>
    private void InitializeDeviceTray()
    {
      m_TrayLocationHelper = new TrayLocationHelper(this);

      ModuleEvent += SamplerModuleAccessTray_ModuleEvent;

      // One manual tray is fixed for ALS and ALS-HIP
      if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
      {
        m_ActualTrays.SetTray(0, TrayType.Item100Vials);
      }
      else if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
      {
        m_ActualTrays.SetTray(0, TrayType.Item2WellsPlus10Vials);

        // Both units of tray 1 start with the same system identifier until the STUX list read in
        // UploadUnitDefinitions reports otherwise.
        GetActualTrayDefinition(1).SetUnitIdentifier(1, "*96Agilent*");
        GetActualTrayDefinition(1).SetUnitIdentifier(2, "*96Agilent*");
      }

      // Only one external tray supported
      if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsExternalTraySupported && this.DeviceConfig.IsExternalTrayInstalled)
      {
        // The external tray sits at index 2, after the two device trays.
        m_ActualTrays.SetTray(2, TrayType.Item20VialsExt);
      }

      // Enquire the *startup* left+right trays. In the ALS-HIP case, usually a freight tray and the default
      // fixed-tray will be reported
      LCReplyData reply = Send("TRAY:TYPE?");
      // The two reply parameters are the left and right tray type numbers, mapped through
      // IntToTrayType.
      if (reply.IsAcceptedCommand)
      {
        m_ActualTrays.SetTray(0, IntToTrayType((int)reply.GetDoubleParam(0)));
        m_ActualTrays.SetTray(1, IntToTrayType((int)reply.GetDoubleParam(1)));
      }

      // If this fails, m_ActualTrayUnits keeps its previous content and the status update below
      // uses it.
      UploadUnitDefinitions();

      DeviceStatus.UpdateTrays(m_ActualTrays.ActualTrayDefinitions, this);

      m_installedWellplatesBO.Wellplates.Update(m_ActualTrays.ActualTrayDefinitions);
      RaiseInstalledWellplatesChangedIfNecessary();
    }

    /// <summary>
    /// Tracks tray changes for this module: 4252 starts a preparation phase, 4253 and 4254 re-read
    /// unit definitions only outside it, 4258 and 4259 always re-read, and 4021 and 4263 set new
    /// tray types from the event parameter.
    /// </summary>
    private void SamplerModuleAccessTray_ModuleEvent(object sender, ComponentDataEventArgs e)
    {
      if (e.Data is LCEventData)
      {
        LCEventData dataEvt = (LCEventData)e.Data;
        if (m_ModuleIdent.ModuleSerial.CompareTo(e.Data.ModuleSerial) == 0)
          switch (dataEvt.CodeNumber)
          {
            case 4252: // prep
              m_FlPrepTray = true;
              break;

            case 4021: // install
              // Upper 16 bits give the left tray type and lower 16 bits the right: 0x00010003
              // (65539) gives 1 (Item100Vials) and 3 (Item15Vials).
              m_ActualTrays.SetTray(0, IntToTrayType(dataEvt.ParamNumber >> 16));
              m_ActualTrays.SetTray(1, IntToTrayType(dataEvt.ParamNumber & 0xFFFF));
              DeviceStatus.UpdateTrays(m_ActualTrays.ActualTrayDefinitions, this);
              m_installedWellplatesBO.Wellplates.Update(m_ActualTrays.ActualTrayDefinitions);
              RaiseInstalledWellplatesChangedIfNecessary();
              break;

            case 4258:
            case 4259:
              UploadUnitDefinitions();
              DeviceStatus.UpdateTrays(m_ActualTrays.ActualTrayDefinitions, this);
              m_installedWellplatesBO.Wellplates.Update(m_ActualTrays.ActualTrayDefinitions);
              RaiseInstalledWellplatesChangedIfNecessary();
              break;

            case 4253:
            case 4254:
              if (m_FlPrepTray)
                break;
              // goto case reuses the 4258 refresh instead of repeating it.
              goto case 4258;

            case 4263: // finish
              m_FlPrepTray = false;
              // Ending the preparation phase also re-reads unit definitions, which event 4021 does
              // not.
              m_ActualTrays.SetTray(0, IntToTrayType(dataEvt.ParamNumber >> 16));
              m_ActualTrays.SetTray(1, IntToTrayType(dataEvt.ParamNumber & 0xFFFF));
              UploadUnitDefinitions();
              DeviceStatus.UpdateTrays(m_ActualTrays.ActualTrayDefinitions, this);
              m_installedWellplatesBO.Wellplates.Update(m_ActualTrays.ActualTrayDefinitions);
              RaiseInstalledWellplatesChangedIfNecessary();
              break;
          }
      }
    }

    // Returns LCListData if it can read the ListData / null otherwise
    private LCListData UploadUnitDefinitionsFromDevice()
    {
      // IsAls samplers get a locally built list of fixed DFU3 records instead of a device query,
      // IsHipAls samplers read LIST "DFU3", and any other family throws.
      if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
      {
        // ALS
        // Simulate a device response
        LCListData dfu3Response = new LCListData();
        dfu3Response.Data = new List<LCListDataRecord>();
        LCListDataRecord rec = new LCListDataRecord();

        // built in

        rec.Values.Add("DFU3 1,\"**100Vials**\",154.00,200.00,30.50,9.50,17.00,15.00,-8.49,10,10,1,9.20,9.20,1.000000,0,34.00,29.00,1500.0,0;");
        rec.Values.Add("DFU3 2,\"**40Vials**\",76.75,200.00,30.50,9.50,17.00,19.00,-8.49,10,4,1,9.20,9.20,1.000000,0,39.00,29.00,1500.0,0;");
        rec.Values.Add("DFU3 3,\"**15Vials**\",76.75,200.00,37.50,15.38,33.00,23.00,-16.49,5,3,1,19.60,19.60,1.000000,0,40.00,34.10,6000.0,0;");

        dfu3Response.Data.Add(rec);
        return dfu3Response;
      }
      else if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
      {
        if (m_LCDevDrv != null)
        {
          LCReplyData reply = Send("LIST \"DFU3\"");
          return reply.AdditionalLabDeviceData as LCListData;
        }
        return null;
      }
      else
        throw new Exception("Not supported sampler type platform");
    }

    // Returns TrayUnitDefinitionType if valid
    // null otherwise
    private TrayUnitDefinitionType ExtractTrayUnitDefinition(LCListDataRecord rec, int recIdx)
    {
      // Reads parameters 1 to 19 of the value at recIdx into a unit definition. A FormatException
      // gives null, which makes UploadUnitDefinitions stop.
      try
      {
        TrayUnitDefinitionType unit = new TrayUnitDefinitionType();

        unit.Identifier = rec.GetValueStringParam(recIdx, 1);
        unit.XWidth = rec.GetValueDoubleParam(recIdx, 2);
        unit.YWidth = rec.GetValueDoubleParam(recIdx, 3);
        unit.RowOffset = rec.GetValueDoubleParam(recIdx, 4);
        unit.ColumnOffset = rec.GetValueDoubleParam(recIdx, 5);
        unit.RowDistance = rec.GetValueDoubleParam(recIdx, 6);
        unit.ColumnDistance = rec.GetValueDoubleParam(recIdx, 7);
        unit.ColumnShift = rec.GetValueDoubleParam(recIdx, 8);
        unit.NumRows = (int)rec.GetValueDoubleParam(recIdx, 9);
        unit.NumCols = (int)rec.GetValueDoubleParam(recIdx, 10);
        unit.Origin11Value = (int)rec.GetValueDoubleParam(recIdx, 11);
        unit.XSize = rec.GetValueDoubleParam(recIdx, 12);
        unit.YSize = rec.GetValueDoubleParam(recIdx, 13);
        unit.BottomSizeFactor = rec.GetValueDoubleParam(recIdx, 14);
        // Numeric flags are true for any non-zero value.
        unit.IsSquare = (rec.GetValueDoubleParam(recIdx, 15) == 0) ? false : true;
        unit.Height = rec.GetValueDoubleParam(recIdx, 16);
        unit.Depth = rec.GetValueDoubleParam(recIdx, 17);
        unit.Volume = rec.GetValueDoubleParam(recIdx, 18);
        unit.IsSealedUnit = (rec.GetValueDoubleParam(recIdx, 19) == 0) ? false : true;
        return unit;
      }
      catch (FormatException)
      {
      }

      return null;
    }

    // Returns TrayUnitPositionType if valid / null otherwise
    private TrayUnitPositionType ExtractTrayUnitPosition(LCListDataRecord rec, int recIdx, out int trayIndex)
    {
      // trayIndex stays -1 unless a tray number is parsed.
      trayIndex = -1;
      try
      {
        string setTrayUnitCmd = rec.GetValueStringParam(recIdx, 0);

        // Parameter 0 must be one word, one whitespace character and digits only, e.g. "STUX 2",
        // giving tray index 1. Empty digits make int.Parse throw FormatException, which yields
        // null.
        Match match = Regex.Match(setTrayUnitCmd, @"^\w*\s(?<tray>\d*)$");

        if (!match.Success)
          return null;

        if (match.Groups["tray"].Captures.Count <= 0)
          return null;

        trayIndex = int.Parse(match.Groups["tray"].Captures[0].Value) - 1;

        // Tray number 0 gives index -1 and is rejected.
        if (trayIndex < 0)
          return null;

        TrayUnitPositionType trayUnitPosition = new TrayUnitPositionType();

        trayUnitPosition.UnitNumber = (int)rec.GetValueDoubleParam(recIdx, 1);
        trayUnitPosition.UnitIdentifier = rec.GetValueStringParam(recIdx, 2);
        trayUnitPosition.RotationValue = (int)(rec.GetValueDoubleParam(recIdx, 3));
        trayUnitPosition.AlignmentValue = (int)(rec.GetValueDoubleParam(recIdx, 4));
        trayUnitPosition.XPos = rec.GetValueDoubleParam(recIdx, 5);
        trayUnitPosition.YPos = rec.GetValueDoubleParam(recIdx, 6);
        trayUnitPosition.IsRemoveable = ((int)rec.GetValueDoubleParam(recIdx, 7) == 0) ? false : true;

        return trayUnitPosition;
      }
      catch (FormatException)
      {
      }

      return null;
    }

    // Returns true if the unit definitions were read / false if received invalid data
    private bool UploadUnitDefinitions()
    {
      // All-or-nothing: one unparsable record returns false before m_ActualTrayUnits is touched.
      // On IsHipAls samplers unit positions are then read from the STUX list into m_ActualTrays.
      LCListData dfu3Response = UploadUnitDefinitionsFromDevice();
      if (dfu3Response == null)
        return false;

      // When an external tray is supported, a fixed record for it is appended to whatever the
      // device or the local list supplied.
      if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsExternalTraySupported)
      {
        LCListDataRecord rec;
        rec = new LCListDataRecord();
        rec.Values.Add("DFU3 \"**20VialsExt**\",40.00,200.00,30.50,10.00,17.00,15.00,0.00,10,2,1,9.20,9.20,1.000000,0,34.00,29.00,1500.00,0;");
        dfu3Response.Data.Add(rec);
      }
      // Convert untyped, stringish device response to a list of well defined typed (TrayUnitDefinition)
      // objects

      TrayUnitDefinitions deviceUnits = new TrayUnitDefinitions();

      foreach (LCListDataRecord rec in dfu3Response.Data)
      {
        for (int i = 0; i < rec.Values.Count; i++)
        {
          TrayUnitDefinitionType unit = ExtractTrayUnitDefinition(rec, i);
          if (unit == null)
            return false;

          deviceUnits.TrayUnitDefinition.Add(unit);
        }
      }

      m_ActualTrayUnits.Update(deviceUnits);

      if (CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
      {
        LCReplyData receivedLPos = Send("LIST \"STUX\"");
        LCListData setTrayUnits = receivedLPos.AdditionalLabDeviceData as LCListData;
        if (setTrayUnits != null)
        {
          foreach (LCListDataRecord rec in setTrayUnits.Data)
          {
            for (int i = 0; i < rec.Values.Count; i++)
            {
              int trayIndex;
              TrayUnitPositionType setTrayUnit = ExtractTrayUnitPosition(rec, i, out trayIndex);

              if (setTrayUnit != null && trayIndex >= 0)
              {
                // Unit numbers in the list are 1-based and stored 0-based; bad records are skipped
                // one by one, unlike unit definitions.
                m_ActualTrays.SetActualUnitPos(trayIndex, setTrayUnit.UnitNumber - 1, setTrayUnit.UnitIdentifier, setTrayUnit.Rotation);
              }
            }
          }
        }
      }

      return true;
    }

    /// <summary>
    /// Resolved once and cached; throws when the service provider has no IWellPlateService.
    /// </summary>
    private IWellPlateService WellPlateService
    {
      get
      {
        if (m_wellPlateService == null)
        {
            m_wellPlateService = (IWellPlateService)DeviceConfig.ServiceProvider.GetService(typeof(IWellPlateService));
            if (m_wellPlateService == null)
                throw new Exception("IWellPlateService is missing");
        }
        return m_wellPlateService;
      }
    }

    /// <summary>
    /// Downloads user-defined plate geometry that differs from the device, then assigns every unit.
    /// All commands go out as one string and a rejected reply goes to CheckForReplyError.
    /// </summary>
    private void DowloadUnitDefinitions(BindingList<SetTrayUnitType> trayUnits)
    {
      StringBuilder cmd = new StringBuilder();

      // Load all unit identifiers to a list
      List<string> unitIdentifiers = new List<string>();

      // Only distinct non-empty plate IDs are collected, so two slots with the same plate give at
      // most one DFU3 command.
      foreach (SetTrayUnitType setTrayUnit in trayUnits)
        if (setTrayUnit.PlateID != string.Empty && !unitIdentifiers.Contains(setTrayUnit.PlateID))
          unitIdentifiers.Add(setTrayUnit.PlateID);

      if (unitIdentifiers.Count > 0)
      {
        // Wellplate data is refreshed only when at least one plate is referenced.
        WellPlateService.CheckForWellplateDataChange();
      }

      // See if there is any unit that has to be downloaded
      foreach (string id in unitIdentifiers)
      {
        // Try to find unit in design time device plate definitions
        TrayWellPlateDefinitionType designUnit = WellPlateService.WellPlateTypes.Find(id);
        // IDs unknown to the design-time wellplate types are skipped; for known ones the DFU3
        // texts of design and device are compared, and a unit missing on the device counts as
        // different.
        if (designUnit != null)
        {
          // descriptiom of the wellplate
          string instructionFromDesignUnit = GetDFU3Instruction(designUnit);

          // Query if this identifier is in the CompleteActualTrays
          TrayUnitDefinitionType actualUnit = m_ActualTrayUnits.Find(id);
          // 'string value' of wellplate
          string instructionFromActuals = actualUnit != null ? GetDFU3Instruction(actualUnit) : string.Empty;

          // If it differs, download user defined units
          if (instructionFromActuals != instructionFromDesignUnit)
          {
            // Only user-defined plates are downloaded; differing system plates are left as the
            // device has them.
            if (designUnit.IsUserDefinied)
              cmd.Append(instructionFromDesignUnit);
          }
        }
      }

      // Write all STUX commands to be set. We don't care that
      // device might be identical because it would make the code
      // unreadable.

      foreach (SetTrayUnitType setTrayUnits in trayUnits)
        cmd.AppendFormat(GetSTUXInstruction(setTrayUnits));

      LCReplyData reply = Send(cmd.ToString());
      CheckForReplyError(reply);
    }



    #endregion

    #region ITrayGetActualDefinitions

    /// <summary>
    /// Callers use 1-based tray numbers; m_ActualTrays is 0-based.
    /// </summary>
    public TrayDefinitionType GetActualTrayDefinition(int trayNumber)
    {
      return m_ActualTrays.GetDefinition(trayNumber - 1);
    }

    public TrayUnitDefinitionType GetActualUnitDefinition(string unitIndentifier)
    {
      return m_ActualTrayUnits.Find(unitIndentifier);
    }

    #endregion

    /// <summary>
    /// Converts firmware position parameters from firstIdx on into a location. IsAls takes one vial
    /// number from 1 to 220; IsHipAls takes tray, unit, row and column, each at least 1, and
    /// returns vial numbering when the unit uses it. Too few parameters, out-of-range values, no
    /// helper or another family give null; non-numeric text throws FormatException.
    /// </summary>
    public TrayLocationType FWPosParamListToTrayLocationType(string[] paramList, int firstIdx)
    {
      if (m_TrayLocationHelper == null)
        return null;
      TrayLocationType loc = new TrayLocationType();

      if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
      {
        if (paramList.Length <= firstIdx)
          return null;
        loc.Numbering = TrayNumberingType.Vial;
        loc.Vial.VialNumber = int.Parse(paramList[firstIdx], CultureInfo.InvariantCulture);
        if (loc.Vial.VialNumber > 220 || loc.Vial.VialNumber < 1)
          return null;
      }
      else if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
      {
        if (paramList.Length <= firstIdx + 3)
          return null;
        XYLocationType xy = new XYLocationType();
        xy.Tray = int.Parse(paramList[firstIdx], CultureInfo.InvariantCulture);
        xy.Unit = int.Parse(paramList[firstIdx + 1], CultureInfo.InvariantCulture);
        xy.Row = int.Parse(paramList[firstIdx + 2], CultureInfo.InvariantCulture);
        xy.Column = int.Parse(paramList[firstIdx + 3], CultureInfo.InvariantCulture);
        if (xy.Tray < 1 || xy.Unit < 1 || xy.Row < 1 || xy.Column < 1)
          return null;
        switch (m_TrayLocationHelper.GetUnitNumbering(xy))
        {
          case TrayNumberingType.Vial:
            // A result of 0 means the XY position has no vial number, so the location is rejected.
            int vial = m_TrayLocationHelper.XYLocationToVial(xy);
            if (vial == 0)
              return null;
            loc.Numbering = TrayNumberingType.Vial;
            loc.Vial.VialNumber = vial;
            break;
          case TrayNumberingType.XY:
            loc.Numbering = TrayNumberingType.XY;
            loc.XY.CopyFrom(xy);
            break;
          default:
            return null;
        }
      }
      else
        return null;
      return loc;
    }

    /// <summary>
    /// Splits the string with SamplerConfig.GetFWParamsMatch using the named groups vial, or tray,
    /// unit, row and column, and hands the captured texts to FWPosParamListToTrayLocationType. Null
    /// or empty input gives null.
    /// </summary>
    public TrayLocationType FWPosParamsToTrayLocationType(string paramsString)
    {
      if (paramsString == null || paramsString == string.Empty)
        return null;

      string[] numStrings;

      Match match = SamplerConfig.GetFWParamsMatch(paramsString);
      if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
      {
        if (!match.Success)
          return null;
        if (match.Groups["vial"].Captures.Count <= 0)
          return null;
        numStrings = new string[] { 
          match.Groups["vial"].Captures[0].Value,
        };
      }
      else if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
      {
        if (!match.Success)
          return null;
        if (match.Groups["tray"].Captures.Count <= 0)
          return null;
        if (match.Groups["unit"].Captures.Count <= 0)
          return null;
        if (match.Groups["row"].Captures.Count <= 0)
          return null;
        if (match.Groups["column"].Captures.Count <= 0)
          return null;
        numStrings = new string[] { 
          match.Groups["tray"].Captures[0].Value,
          match.Groups["unit"].Captures[0].Value,
          match.Groups["row"].Captures[0].Value,
          match.Groups["column"].Captures[0].Value 
        };
      }
      else
        return null;
      return FWPosParamListToTrayLocationType(numStrings, 0);
    }

    /// <summary>
    /// Builds the firmware position text: IsAls uses the vial number, IsHipAls converts vial
    /// numbering to XY first, and XY locations become tray,unit,row,column, e.g. tray 1 unit 2 row
    /// 3 column 4 gives "1,2,3,4". An empty string means no conversion was possible.
    /// </summary>
    public string TrayLocationTypeToFWPosParams(TrayLocationType loc)
    {
      string paramsString = string.Empty;

      if (m_TrayLocationHelper != null && loc != null)
      {
        switch (loc.Numbering)
        {
          case TrayNumberingType.Undef:
            break;
          case TrayNumberingType.Vial:
            if (loc.Vial == null)
              break;
            if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
              paramsString = loc.Vial.VialNumber.ToString(CultureInfo.InvariantCulture);
            }
            else if (this.CurrentDeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
              XYLocationType xy = new XYLocationType();
              if (!m_TrayLocationHelper.VialToXYLocation(xy, loc.Vial.VialNumber))
                break;
              paramsString = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", xy.Tray, xy.Unit, xy.Row, xy.Column);
            }
            break;
          case TrayNumberingType.XY:
            if (loc.XY == null)
              break;
            paramsString = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", loc.XY.Tray, loc.XY.Unit, loc.XY.Row, loc.XY.Column);
            break;
        }
      }
      return paramsString;
    }

    /// <summary>
    /// Parses a UI location string and checks it against the current trays; false before the helper
    /// exists, which is until the first connect.
    /// </summary>
    public bool ValidateVial(string strVial)
    {
      if (m_TrayLocationHelper == null)
        return false;
      TrayLocationType loc = SamplerConfig.LocationStringToTrayLocationType(strVial);
      return (m_TrayLocationHelper.ValidateLocation(loc));
    }

    /// <summary>
    /// Same check for intermediate location strings; this one uses m_TrayLocationHelper without a
    /// null check, so it expects a connected module.
    /// </summary>
    public bool ValidateVialIntermediate(string strlocation)
    {
      Match match = SamplerConfig.GetIntermediateMatch(strlocation);
      if (!match.Success)
        return false;
      TrayLocationType loc = SamplerConfig.LocationMatchToTrayLocationType(match, false);
      if (loc == null)
        return false;
      return m_TrayLocationHelper.ValidateLocation(loc);
    }

    /// <summary>
    /// Replaces a bracketed intermediate location [[...]] in a firmware command with installed tray
    /// parameters. Without a helper or without brackets the command passes through and true is
    /// returned; false means the location could not be resolved.
    /// </summary>
    public bool PrepareFWLocationCmdForDownload(ref string fwCmd)
    {
      if (m_TrayLocationHelper == null)
        return true;
      //the string in the brackets is then the intermediate location we are looking for without tray parameter: [[ < A | R > < [001] ]
      //and every parameterlist [x,x,x,x] with brakets or without brakets will be filtered to [x,x,x,x] out of a firmware set 'APOS [x,x,x,x]' command
      Match matchIntermediateLocation = Regex.Match(fwCmd, @"(?<params>\[\[[^\]]*\]\])");
      if (!matchIntermediateLocation.Success)
        return true;
      // Regex.Match yields only the first [[...]] block and its Captures hold just that block, so
      // one location per command is rewritten.
      foreach (Capture capture in matchIntermediateLocation.Captures)
      {
        Match matchSingleLocation = SamplerConfig.GetIntermediateMatch(capture.Value);
        if (matchSingleLocation.Success)
        {
          TrayLocationType loc = SamplerConfig.LocationMatchToTrayLocationType(matchSingleLocation, false);
          if (loc == null)
            return false;
          string installedLoc = TrayLocationTypeToFWPosParams(loc);
          if (installedLoc == null || installedLoc == string.Empty)
            return false;
          // Remove then Insert at the same index swaps the bracketed text for the parameters, e.g.
          // APOS [[...]] becomes APOS 1,2,3,4.
          fwCmd = fwCmd.Remove(capture.Index, capture.Length);
          fwCmd = fwCmd.Insert(capture.Index, installedLoc);
        }
      }
      return true;
    }

    /// <summary>
    /// Turns a firmware location into intermediate form: text already matching the intermediate
    /// pattern is returned unchanged, otherwise it is parsed against the trays with an unchecked
    /// conversion as fallback. Null or empty input and a null conversion result give an empty
    /// string.
    /// </summary>
    internal string FWLocationToIntermediateLocation(string fwLocation)
    {
      if (string.IsNullOrEmpty(fwLocation))
        return string.Empty;
      if (SamplerConfig.GetIntermediateMatch(fwLocation).Success)
      {
        return fwLocation;
      }
      TrayLocationType tray = FWPosParamsToTrayLocationType(fwLocation);
      string retval;
      if (tray == null)
      {
        retval = SamplerConfig.FWPosParamsToIntermediateWithoutCheck(fwLocation);
      }
      else
      {
        retval = SamplerConfig.TrayLocationTypeToIntermediate(tray);
      }
      return retval ?? string.Empty;
    }
  }
}
