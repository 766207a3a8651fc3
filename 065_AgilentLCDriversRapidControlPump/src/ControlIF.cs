/*
 * Controls a pump module through the RapidControl control interfaces. The base class is typed with
 * the pump's config, method and status business objects and with PumpModuleAccess, which
 * CreateModuleAccess builds from the device driver and the current configuration. Definition
 * services registered in OnAddServices are reloaded on configuration changes. SetSamplerConfigs
 * passes the first sampler's volumes on to the module access.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using System.Windows.Forms;

using Agilent.LabDeviceToolkit.IO;

using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.ControlInterfaces;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Pump
{
   /// <summary>
   /// RC ControlIF implementation of the pump
   /// </summary>
   public class ControlIF : ControlIFBase<PumpConfigBO, PumpMethodBO, PumpStatusBO, PumpModuleAccess>,
      IRCControlChromTraces, IRCControlMonitorTrace, IRCControlAuxTraces,
      IControlIFSamplerDeviceConfigConsumer
   {
      /// <summary>
      /// These are created in OnAddServices in the same way as in ConfigIF, and OnConfigChanged
      /// needs them set first.
      /// </summary>
      private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
      private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
      private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
      private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

      public ControlIF()
         : base("G1310A")
      {
      }

      protected override IBOService BOService
      {
         get { return Services.Service; }
      }

      protected override void OnAddServices(ServiceProvider provider)
      {
         base.OnAddServices(provider);
         IDriverStorageService driverStorage = provider.GetService(typeof(IDriverStorageService)) as IDriverStorageService;

         m_solventTypeDefinitionsService =
            new SolventTypeDefinitionsService(driverStorage);
         provider.Add(typeof(ISolventTypeDefinitionsService),
            m_solventTypeDefinitionsService);
         m_extendedSolventTypeDefinitionsService =
            new ExtendedSolventTypeDefinitionsService(driverStorage);
         provider.Add(typeof(IExtendedSolventTypeDefinitionsService),
            m_extendedSolventTypeDefinitionsService);
         m_flowSensorSolventCalibrationService =
            new FlowSensorSolventCalibrationDefinitionsService(driverStorage);
         provider.Add(typeof(IFlowSensorSolventCalibrationService),
            m_flowSensorSolventCalibrationService);
         m_iSET1SystemDescriptionsService =
            new ISET1SystemDescriptionsService(driverStorage);
         provider.Add(typeof(IISET1SystemDescriptionsService),
            m_iSET1SystemDescriptionsService);
      }

      /// <summary>
      /// Receives the ConfigBO.Config object itself, not a copy.
      /// </summary>
      protected override PumpModuleAccess CreateModuleAccess()
      {
         return new PumpModuleAccess(m_LCDevDrv, ConfigBO.Config);
      }

      protected override void OnConfigChanged(bool firstSetConfigSettings)
      {
         base.OnConfigChanged(firstSetConfigSettings);

         m_solventTypeDefinitionsService.Reload();
         m_extendedSolventTypeDefinitionsService.Reload();
         // The ISET1 descriptions are reloaded only when the emulation flag is both specified and
         // true, so an unspecified flag counts as disabled.
         if (ConfigBO.Config.IsEmulationModeEnabledSpecified &&
             ConfigBO.Config.IsEmulationModeEnabled)
         {
            m_iSET1SystemDescriptionsService.Reload();
         }
      }

      protected override IModuleUnitHelper OnGetModuleUnitHelper()
      {
         return new PumpModuleUnitHelper();
      }

      protected override void OnMergeConfigChanges(PumpConfigBO newConfigBo)
      {
         base.OnMergeConfigChanges(newConfigBo);

         // CopyFrom writes into the existing Config after the base merge, so ConfigBO keeps the
         // same object reference that CreateModuleAccess passed on.
         ConfigBO.Config.CopyFrom(newConfigBo.Config);
      }

      #region IControlIFSamplerDeviceConfigConsumer Members

      /// <summary>
      /// Only the first entry is used. One entry with volumes 100 and 1.5 sends (true, its module
      /// ID, 100, 1.5), and an empty list sends (false, empty ID, 0, 0). A null list throws at
      /// Count.
      /// </summary>
      public void SetSamplerConfigs(List<ISamplerConfigParameter> param)
      {
         if (param.Count > 0)
            ModuleAccess.SetSamplerConfig(true, param[0].Module.ModuleID, param[0].SyringeVolume, param[0].SeatVolume);
         else
            ModuleAccess.SetSamplerConfig(false, String.Empty, 0, 0);
      }

      #endregion
   }

   public class ShowPumpMethodUIInternallyItem : ShowMethodUIInternallyItem
   {
      /// <summary>
      /// Supplies a new pump MethodUI each time the base asks for one.
      /// </summary>
      protected override MethodUIBase CreateMethodUI()
      {
         return new MethodUI();
      }
   }
}
