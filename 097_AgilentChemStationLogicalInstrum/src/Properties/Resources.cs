namespace Agilent.ChemStation.LogicalInstrument.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [CompilerGenerated]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    var temp = new ResourceManager("Agilent.ChemStation.LogicalInstrument.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Injection in progress.
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Injection_in_progress
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Injection_in_progress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The instrument is not able to run methods due to an error state..
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_has_an_error
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_has_an_error", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The instrument is ready to run methods..
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_idle
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_idle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The instrument is not able to run methods..
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_not_ready
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_not_ready", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The instrument is offline. Use Instrument Configuration to put the instrument online..
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_offline
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_offline", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The instrument is in standby. The pump must be turned off to enter standby..
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_standby
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_standby", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instrument not initialized..
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_not_initialized
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_not_initialized", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No Modules Available.
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_No_Modules
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_No_Modules", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Offline mode.
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Offline_Instrument
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Offline_Instrument", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Post-run in progress.
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Post_run_in_progress
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Post_run_in_progress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preparing a run.
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Preparing_a_run
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Preparing_a_run", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Running MaximumRunTime.
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateInstrumentStatus_Run_in_progress
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateInstrumentStatus_Run_in_progress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The device is not able to function due to an error state..
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateModuleStatus_Device_has_an_error
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateModuleStatus_Device_has_an_error", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The device is not able to function..
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateModuleStatus_Device_is_not_ready_
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateModuleStatus_Device_is_not_ready_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not connected to device..
        /// </summary>
        internal static string InstrumentStatusHelper_CalculateModuleStatus_Not_connected_to_device
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_CalculateModuleStatus_Not_connected_to_device", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0}:{1} | .
        /// </summary>
        internal static string InstrumentStatusHelper_ListAppendStateDetails_FormatString
        {
            get
            {
                return ResourceManager.GetString("InstrumentStatusHelper_ListAppendStateDetails_FormatString", resourceCulture);
            }
        }

    }
}
