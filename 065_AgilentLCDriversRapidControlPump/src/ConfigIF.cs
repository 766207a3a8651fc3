/*
 * Exposes a pump module's configuration to the RapidControl host. The nested resolver turns
 * auto-configuration results into PumpConfig settings. The overrides supply the storage name,
 * display flags, key slots and display units, and the trace interfaces forward to the base class's
 * trace implementation. OnAddServices creates four definition services over the driver storage
 * service and registers them with the provider; two of them are reloaded whenever the
 * configuration changes, so OnAddServices must run before OnConfigChanged. The small classes at
 * the end only bind a fixed module type string to ConfigIF or ConfigUI.
 */
using System;
using System.Globalization;
using System.Runtime.Remoting;
using System.Windows.Forms;

using Agilent.LabDeviceToolkit.IO;

using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ConfigInterfaces;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.LCDrivers.RapidControl.Pump
{
	/// <summary>
	/// This class implements the interface to the pump configuration hosted by RapidControl.
	/// </summary>
   public class ConfigIF : LCConfigIFBase<PumpConfigBO>,
	   IRCConfigIFChromTrace, IRCConfigIFAuxTrace,
	   IRCConfigIFMonitorTrace, IRCConfigIFExpectedTrace
   {
	   /// <summary>
	   /// Set in OnAddServices. The two solvent type services are kept so OnConfigChanged can
	   /// reload them; the other two fields are only registered.
	   /// </summary>
	   private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
      private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
      private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
      private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;
      /// <summary>
		/// Initializes a new instance of the <see cref="ConfigIF"/> class
		/// for managing the pump configuration hosted by RapidControl.
		/// </summary>
      public ConfigIF() : this("G1310A") { }
      /// <summary>
      /// Initializes a new instance of the <see cref="ConfigIF"/> class
      /// for managing the pump configuration hosted by RapidControl.
      /// </summary>
      /// <param name="moduleType">Type of the pump module.</param>
      public ConfigIF(string moduleType)
         : base(moduleType) { }

      /// <summary>
      /// The same Services.Service instance is passed to PumpAutoConfigResolver's base, so
      /// configuration and auto-configuration share one business-object service.
      /// </summary>
      protected override IBOService BOService
      {
         get { return Services.Service; }
      }
      /// <summary>
      /// The base registers its services first, and then the driver storage is looked up. The as
      /// cast yields null instead of throwing if no IDriverStorageService is registered, and that
      /// value goes unchanged to all four services.
      /// </summary>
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
	   /// Reloads the two solvent type services after the base has applied the settings. The fields
	   /// are set only in OnAddServices, so a call before that throws NullReferenceException.
	   /// </summary>
	   protected override void OnConfigChanged(bool firstSetConfigSettings)
	   {
	      base.OnConfigChanged(firstSetConfigSettings);
	      m_solventTypeDefinitionsService.Reload();
         m_extendedSolventTypeDefinitionsService.Reload();
	   }

      /// <summary>
      /// No subclass overrides this, so every pump model uses the same storage name. The
      /// expected-trace graph stays visible, while PDA, SEC and sample identification are switched
      /// off.
      /// </summary>
      protected override void GetConfigOptions(IRCConfigOptions options)
	   {
         options.UniqueStorageName = "AgilentPumpDriver";
         options.HideExpectedTraceGraph = false;
         options.EnablePDA = false;
         options.EnableSEC = false;
         options.SampleIdentification = false;
	   }

      /// <summary>
      /// Picks the key slots by device series: one fixed slot for the 1100 series, one for the 1200
      /// series, and null for any other series.
      /// </summary>
      protected override int[] GetKeySlots()
      {
         if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum._1100)
            return new int[] { 109200 };
         if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum._1200)
            return new int[] { 108900 };
         return null;
      }

      /// <summary>
      /// Builds a new resolver on each call, bound to this instance's service provider.
      /// </summary>
      protected override IAutoConfigResolver GetAutoConfigResolver()
      {
         return new PumpAutoConfigResolver(this.ServiceProvider);
      }
      /// <summary>
      /// Builds a fresh PumpModuleUnitHelper on each call, which decides from the data unit and the
      /// current configuration.
      /// </summary>
      protected override UnitEnum GetDisplayUnit(UnitEnum dataUnit)
      {
         IModuleUnitHelper helper = new PumpModuleUnitHelper();
         return helper.GetDisplayUnit(dataUnit, ConfigBO.Config);
      }
      #region IRCConfigIF Members
	   /// <summary>
	   /// Each explicit interface member below forwards directly to ConfigIFTraceImpl, so the trace
	   /// counts and trace infos come from the base class.
	   /// </summary>
	   void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
	   {
	      base.ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);
	   }
	   int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
	   {
	      return base.ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
	   }
	   void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
	   {
	      base.ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
	   }
	   int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
	   {
	      return base.ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
	   }
	   void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
	   {
	      base.ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
	   }
	   int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
	   {
	      return base.ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
	   }
	   void IRCConfigIFExpectedTrace.GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
	   {
	      base.ConfigIFTraceImpl.GetExpectedTraceInfo(traceNumber, out traceConfig);
	   }
	   int IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
	   {
	      return base.ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces();
	   }
	   #endregion

      #region AutoConfig

      /// <summary>
      /// Fills a PumpConfig from an auto-configuration result. Module options set the hardware
      /// flags, query results go to PumpModuleAccess, and sub-module results can supply the
      /// emulation target sampler.
      /// </summary>
      private class PumpAutoConfigResolver : AutoConfigResolver<PumpConfig>
      {
         public PumpAutoConfigResolver(IServiceProvider serviceProvider) : base(serviceProvider, Services.Service){}
         
         /// <summary>
         /// After the base settings, the five flags are reset to false, so only options present in
         /// the current result turn them on.
         /// </summary>
         [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "DOTNET-317")]
         protected override void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, PumpConfig config)
         {
            base.SetAutoConfigSettings(autoConfigResult, config);

            config.IsSealWashInstalled = false;
            config.IsSolventSelectionValveInstalled = false;
            config.IsExternalContactsBoardInstalled = false;
            config.IsFlowSensorInstalled = false;
            config.IsEmulationModeEnabled = false;
            
            // Options
            if (autoConfigResult.MainModuleConfigResult.Options != null)
               foreach (string option in autoConfigResult.MainModuleConfigResult.Options)
               {
                  // Unrecognized option strings have no effect. If several flow sensor options
                  // appear, the last one in list order sets FlowSensorVersion.
                  switch (option)
                  {
                     case "FS1" :
                        config.FlowSensorVersion = FlowSensorEnum._1100;
                        config.IsFlowSensorInstalled = true;
                        break;
                     case "FS2" :
                        config.FlowSensorVersion = FlowSensorEnum._1200_DF_Std_LF;
                        config.IsFlowSensorInstalled = true;
                        break;
                     case "FS3" :
                        config.FlowSensorVersion = FlowSensorEnum._1200_High_LF;
                        config.IsFlowSensorInstalled = true;
                        break;
                     case "SWPMP" :
                        config.IsSealWashInstalled = true;
                        break;
                     case "SSV" :
                        config.IsSolventSelectionValveInstalled = true;
                        break;
                     case "CONTACTS" :
                        config.IsExternalContactsBoardInstalled = true;
                        break;
                     // Emulation mode turned on here is required by the sub-module loop below.
                     case "ISET" :
                        config.IsEmulationModeEnabled = true;
                        break;
                  }
               }

            // QueryResults
            if (autoConfigResult.MainModuleConfigResult.QueryResults != null)
               PumpModuleAccess.ProcessConfigQueryResults(autoConfigResult.MainModuleConfigResult.QueryResults, config);
            
            // autoconfig sampler module config
            config.EmulationTargetSamplerSpecified = false;
            // EmulationTargetSamplerSpecified was cleared just before, so it ends true only when
            // emulation is enabled, sub-module results exist and a module with a matching device
            // ID is found. If several modules match, the last one's type and volumes remain.
            if (autoConfigResult.SubModuleConfigResult != null &&
                config.IsEmulationModeEnabled)
            {
               foreach (AutoConfigModuleResultType module in autoConfigResult.SubModuleConfigResult)
               {
                  if (module.DeviceID == "3c" || module.DeviceID == "3a") //To support Hip20 and 1.8u ALS
                  {
                     config.EmulationTargetSamplerSpecified = true;
                     config.EmulationTargetSampler.Type = module.ModuleType;

                     // Contains matches MPRM anywhere in a query result, and each later match
                     // overwrites the earlier values.
                     foreach (string queryResult in module.QueryResults)
                     {
                        if (queryResult.Contains("MPRM"))
                        {
                           // Splits on space and comma: "MPRM 100,1.5" gives {"MPRM","100","1.5"},
                           // so Syringe is 100 and Seat is 1.5. The invariant culture keeps the
                           // dot decimal separator valid under any locale.
                           string[] s = queryResult.Split(' ',',');
                           config.EmulationTargetSampler.Syringe = Convert.ToDouble(s[1], CultureInfo.InvariantCulture);
                           config.EmulationTargetSampler.Seat = Convert.ToDouble(s[2], CultureInfo.InvariantCulture);
                        }
                     }
                  }
               }
            }
         }
      }
      #endregion
   }
   #region Model Specific Configuration

   /// <summary>
   /// Each model class only fixes the module type string passed to ConfigIF. The parameterless
   /// ConfigIF uses the same string as IsoPumpConfigIF.
   /// </summary>
   public class IsoPumpConfigIF : ConfigIF
   {
      public IsoPumpConfigIF()
         : base("G1310A")
      {
      }
   }

   public class BinPumpConfigIF : ConfigIF
   {
      public BinPumpConfigIF()
         : base("G1312A")
      {
      }
   }

   public class QuatPumpConfigIF : ConfigIF
   {
      public QuatPumpConfigIF()
         : base("G1311A")
      {
      }
   }

   public class CompactLCIsoPumpConfigIF : ConfigIF
   {
      public CompactLCIsoPumpConfigIF()
         : base("G4280A")
      {
      }
   }

   public class CompactLCGradPumpConfigIF : ConfigIF
   {
      public CompactLCGradPumpConfigIF()
         : base("G4281A")
      {
      }
   }

   public class CompactLC1220IsoPumpConfigIF : ConfigIF
   {
      public CompactLC1220IsoPumpConfigIF()
         : base("G4280B")
      {
      }
   }

   public class CompactLC1220GradPumpConfigIF : ConfigIF
   {
      public CompactLC1220GradPumpConfigIF()
         : base("G4281B")
      {
      }
   }

   public class LowFlowPumpConfigIF : ConfigIF
   {
      public LowFlowPumpConfigIF()
         : base("G1376A")
      {
      }
   }

    public class PrepPumpConfigIF : ConfigIF
    {
        public PrepPumpConfigIF()
            : base("G1361A")
        {
        }
    }
   #endregion

   #region UI
   /// <summary>
   /// These mirror the ConfigIF model classes above and pass the same module type string per model
   /// to ConfigUI.
   /// </summary>
   public class IsoPumpConfigUI : ConfigUI
   {
      public IsoPumpConfigUI() : base("G1310A") { }
   }
   public class BinPumpConfigUI : ConfigUI
   {
      public BinPumpConfigUI() : base("G1312A") { }
   }
   public class QuatPumpConfigUI : ConfigUI
   {
      public QuatPumpConfigUI() : base("G1311A") { }
   }
   public class CompactLCIsoPumpConfigUI : ConfigUI
   {
      public CompactLCIsoPumpConfigUI() : base("G4280A") { }
   }
   public class CompactLCGradPumpConfigUI : ConfigUI
   {
      public CompactLCGradPumpConfigUI() : base("G4281A") { }
   }
   public class CompactLC1220IsoPumpConfigUI : ConfigUI
   {
      public CompactLC1220IsoPumpConfigUI() : base("G4280B") { }
   }
   public class CompactLC1220GradPumpConfigUI : ConfigUI
   {
      public CompactLC1220GradPumpConfigUI() : base("G4281B") { }
   }

   public class LowFlowPumpConfigUI : ConfigUI
   {
      public LowFlowPumpConfigUI() : base("G1376A") { }
   }

   public class PrepPumpConfigUI : ConfigUI
   {
      public PrepPumpConfigUI() : base("G1361A") { }
   }
   #endregion
}
