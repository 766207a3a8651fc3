/*
 * Exposes a diode-array or multiwavelength detector's configuration through the RapidControl
 * configuration and trace interfaces by building on LCConfigIFBase<DadConfigBO>. ConfigIF supplies
 * the pieces the base class asks for: the Dad business-object service, the config options chosen
 * by device type, the key slots chosen by device series, and an auto-config resolver. All of its
 * chromatogram, auxiliary, monitor, UV spectrum, spectra monitor and expected trace members
 * forward to ConfigIFTraceImpl without any logic of their own. The small subclasses at the end
 * differ only in the module ID string they pass to the base constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Dad
{
    /// <summary>
    /// This class implements generic RapidControl IF for Dad module.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code generation can result in unavoidable complexity")] 
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code generation can result in unavoidable complexity")]    
    public class ConfigIF : LCConfigIFBase<DadConfigBO>, 
                            IRCConfigIFChromTrace, 
                            IRCConfigIFAuxTrace,
                            IRCConfigIFMonitorTrace,
                            IRCConfigIFUVSpectrumTrace,
                            IRCConfigIFExpectedTrace,
                            IRCConfigIFSpectraMonitorTrace
    {
        #region Constructors/Destructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfigIF():this("G1315C")
        { }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="moduleID">Module ID.</param>
        public ConfigIF(string moduleID):base(moduleID)
        {}
        #endregion

        #region Protected Properties

        /// <summary>
        /// Hands the base class the Services.Service instance from the Dad business-objects
        /// namespace as its business-object service.
        /// </summary>
        protected override IBOService BOService
        {
            get { return LCDrivers.Dad.BusinessObjects.Services.Service; }
        }

        #endregion

        #region Protected Methods

        protected override void GetConfigOptions(IRCConfigOptions options)
        {
            // Only the Detector and Multiwavelength device types get the Dad storage name with PDA
            // enabled. Every other device type falls through to the Mwd storage name with PDA
            // disabled.
            if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.Detector ||
                ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.Multiwavelength)
            {
                options.UniqueStorageName = "Agilent1200erDadDriver";
                options.EnablePDA = true;
            }
            else
            {
                options.UniqueStorageName = "Agilent1200erMwdDriver";
                options.EnablePDA = false;
            }

            // These three options are set identically whatever the device type.
            options.HideExpectedTraceGraph = false;
            options.EnableSEC = false;
            options.SampleIdentification = true;
        }

        protected override int[] GetKeySlots()
        {            
            // The key slot depends only on the device series. An MS1200Device yields {1200} and a
            // Balda yields {108900}.
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.MS1200Device)
            {
                return new int[]{1200};
            }
            else if ( ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Balda)
            {
                return new int[]{108900};
            }
            else
            {
                // Any other series gets null rather than an empty array.
                return null;
            }
        }        

        protected override IAutoConfigResolver GetAutoConfigResolver()
        {
            // A new resolver is created on every call, bound to this instance's ServiceProvider.
            return new DadAutoConfigResolver(ServiceProvider);
        }

        #endregion

        #region IRCConfigIFChromTrace Interface

				/// <summary>
				/// This is an explicit interface implementation, so it is reachable only through an
				/// IRCConfigIFChromTrace reference. It forwards the trace number and out parameter
				/// unchanged to ConfigIFTraceImpl.
				/// </summary>
				void IRCConfigIFChromTrace.
					GetChromTraceInfo(  int traceNumber, 
					out IRCChromTraceInfo traceConfig)
				{
					ConfigIFTraceImpl.
						GetChromTraceInfo(traceNumber, 
						out traceConfig);
				}

        /// <summary>
        /// Passes through ConfigIFTraceImpl's count unchanged. It is also explicit, so it needs an
        /// IRCConfigIFChromTrace reference.
        /// </summary>
        int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
        }
        #endregion

        #region IRCConfigIFAuxTrace Interface

				/// <summary>
				/// Explicit IRCConfigIFAuxTrace member. It forwards the trace number and the out
				/// result straight to ConfigIFTraceImpl.
				/// </summary>
				void IRCConfigIFAuxTrace.
					GetAuxTraceInfo(  int traceNumber, 
					out IRCAuxTraceInfo traceConfig)
				{
					ConfigIFTraceImpl.
						GetAuxTraceInfo(traceNumber, out traceConfig);
				}

        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
        }
        #endregion

        #region IRCConfigIFUVSpectrumTraces

        /// <summary>
        /// GetTotalNumberOfUVSpectrumTraces
        /// </summary>
        public int GetTotalNumberOfUVSpectrumTraces()
        {
            // Unlike the chromatogram, aux, monitor and expected trace members, the UV spectrum
            // members are public rather than explicit. They can therefore be called on a ConfigIF
            // reference directly.
            return ConfigIFTraceImpl.GetTotalNumberOfUVSpectrumTraces();
        }        

        /// <summary>
        /// GetUVSpectrumTraceInfo
        /// </summary>
        /// <param name="traceNumber"></param>
        /// <param name="traceConfig"></param>
        public void GetUVSpectrumTraceInfo(int traceNumber, out IRCUVSpectrumTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetUVSpectrumTraceInfo(traceNumber, out traceConfig);
        }
        #endregion

        #region IRCConfigIFMonitorTrace Interface

				/// <summary>
				/// Explicit IRCConfigIFMonitorTrace member that forwards to ConfigIFTraceImpl with
				/// no added checks.
				/// </summary>
				void IRCConfigIFMonitorTrace.
					GetMonitorTraceInfo(  int traceNumber, 
					out IRCMonitorTraceInfo traceConfig)
				{
					ConfigIFTraceImpl.
						GetMonitorTraceInfo(traceNumber, out traceConfig);
				}

        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
        }
        #endregion
      
        #region IRCConfigIFSpectraMonitorTrace Interface
        /// <summary>
        /// GetTotalNumberOfSpectraMonitorTraces
        /// </summary>
        public int GetTotalNumberOfSpectraMonitorTraces()
        {
            // The spectra monitor members are public as well. Their trace info is returned as the
            // base IRCTraceInfoBase type.
            return ConfigIFTraceImpl.GetTotalNumberOfSpectraMonitorTraces();
        }

        /// <summary>
        /// GetSpectraMonitorTraceInfo
        /// </summary>
        public void GetSpectraMonitorTraceInfo(int traceNumber, out IRCTraceInfoBase traceConfig)
        {
            ConfigIFTraceImpl.GetSpectraMonitorTraceInfo(traceNumber, out traceConfig);
        }
        #endregion

        #region IRCConfigIFExpectedTrace Interface

				/// <summary>
				/// Explicit IRCConfigIFExpectedTrace member, delegated unchanged to
				/// ConfigIFTraceImpl.
				/// </summary>
				void IRCConfigIFExpectedTrace.
					GetExpectedTraceInfo(  int traceNumber, 
					out IRCExpectedTraceInfo traceConfig)
				{
					ConfigIFTraceImpl.
						GetExpectedTraceInfo(traceNumber, out traceConfig);
				}

        int IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces();
        }
        #endregion

        #region Extensions for 1200 Balda

        /// <summary>
        /// This resolver is private to ConfigIF and is reached only through GetAutoConfigResolver.
        /// It works on DadConfig, using the Dad Services.Service instance.
        /// </summary>
        private class DadAutoConfigResolver: AutoConfigResolver<DadConfig>
        {
            public DadAutoConfigResolver(IServiceProvider serviceProvider) 
                : base(serviceProvider, Services.Service)
            {
            }

            protected override void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, DadConfig config)
            {
                // The base settings are applied first, and only then are the main module's option
                // strings applied to the same config.
                base.SetAutoConfigSettings(autoConfigResult, config);

                // A null Options collection skips the loop entirely, and an empty one changes
                // nothing.
                if (autoConfigResult.MainModuleConfigResult.Options != null)
                {
                    foreach (string option in autoConfigResult.MainModuleConfigResult.Options)
                    {
                        switch (option)
                        {
                            // "CONTACTS" sets IsExternalContactsBoardInstalled to true. Nothing
                            // here clears the flag, so a value that is already true stays true,
                            // and a repeated "CONTACTS" has no further effect.
                            case "CONTACTS":  config.IsExternalContactsBoardInstalled = true; break;
                            // "MIO" and any unrecognised option leave the config untouched.
                            case "MIO":  break;
                            default: break;
                        }
                    }
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// MwdConfigIF
    /// </summary>
    public class MwdConfigIF : ConfigIF
    {
        /// <summary>
        /// MwdConfigIF
        /// </summary>
        public MwdConfigIF():base("G1365A")
        {
            
        }
    }
    /// <summary>
    /// DadConfigIF
    /// </summary>
    public class DadConfigIF : ConfigIF
    {
        /// <summary>
        /// DadConfigIF
        /// </summary>
        public DadConfigIF() : base("G1315A")
        {
			
        }
    }
    /// <summary>
    /// Same behaviour as ConfigIF, constructed with the module ID "G7151A".
    /// </summary>
    public class CEDadConfigIF : ConfigIF
    {
        public CEDadConfigIF() : base("G7151A")
        {

        }
    }


    /// <summary>
    /// Same behaviour as ConfigIF, constructed with the module ID "G4285B".
    /// </summary>
    public class CompactDadConfigIF : ConfigIF
    {
        public CompactDadConfigIF() : base("G4285B") { }

    }
    
}
