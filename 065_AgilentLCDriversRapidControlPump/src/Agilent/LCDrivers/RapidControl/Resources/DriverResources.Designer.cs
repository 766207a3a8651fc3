namespace Agilent.LCDrivers.RapidControl.Resources
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DriverResources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DriverResources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.RapidControl.Pump.Resources.DriverResources", typeof(DriverResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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
        ///   Looks up a localized resource of type Icon.
        /// </summary>
        internal static System.Drawing.Icon DriverIconBIN
        {
            get
            {
                object obj = ResourceManager.GetObject("DriverIconBIN", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type Icon.
        /// </summary>
        internal static System.Drawing.Icon DriverIconISO
        {
            get
            {
                object obj = ResourceManager.GetObject("DriverIconISO", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type Icon.
        /// </summary>
        internal static System.Drawing.Icon DriverIconQUAT
        {
            get
            {
                object obj = ResourceManager.GetObject("DriverIconQUAT", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static string String_Calibration
        {
            get
            {
                return ResourceManager.GetString("String_Calibration", resourceCulture);
            }
        }

        internal static string String_Channel
        {
            get
            {
                return ResourceManager.GetString("String_Channel", resourceCulture);
            }
        }

        internal static string String_Channels
        {
            get
            {
                return ResourceManager.GetString("String_Channels", resourceCulture);
            }
        }

        internal static string String_ClearErrorsFirst
        {
            get
            {
                return ResourceManager.GetString("String_ClearErrorsFirst", resourceCulture);
            }
        }

        internal static string String_Comment
        {
            get
            {
                return ResourceManager.GetString("String_Comment", resourceCulture);
            }
        }

        internal static string String_ConcentrationUnit
        {
            get
            {
                return ResourceManager.GetString("String_ConcentrationUnit", resourceCulture);
            }
        }

        internal static string String_CreationTime
        {
            get
            {
                return ResourceManager.GetString("String_CreationTime", resourceCulture);
            }
        }

        internal static string String_DeviceCaption
        {
            get
            {
                return ResourceManager.GetString("String_DeviceCaption", resourceCulture);
            }
        }

        internal static string String_DeviceCategory
        {
            get
            {
                return ResourceManager.GetString("String_DeviceCategory", resourceCulture);
            }
        }

        internal static string String_DisplayDescription
        {
            get
            {
                return ResourceManager.GetString("String_DisplayDescription", resourceCulture);
            }
        }

        internal static string String_EmptyCell
        {
            get
            {
                return ResourceManager.GetString("String_EmptyCell", resourceCulture);
            }
        }

        internal static string String_Error
        {
            get
            {
                return ResourceManager.GetString("String_Error", resourceCulture);
            }
        }

        internal static string String_Error_Method_Download
        {
            get
            {
                return ResourceManager.GetString("String_Error_Method_Download", resourceCulture);
            }
        }

        internal static string String_Error_Method_InvalidFile
        {
            get
            {
                return ResourceManager.GetString("String_Error_Method_InvalidFile", resourceCulture);
            }
        }

        internal static string String_Error_Method_Limit
        {
            get
            {
                return ResourceManager.GetString("String_Error_Method_Limit", resourceCulture);
            }
        }

        internal static string String_Error_Method_Plausibility
        {
            get
            {
                return ResourceManager.GetString("String_Error_Method_Plausibility", resourceCulture);
            }
        }

        internal static string String_Error_SolventBlendingImport
        {
            get
            {
                return ResourceManager.GetString("String_Error_SolventBlendingImport", resourceCulture);
            }
        }

        internal static string String_ExportISETDescriptionsTitle
        {
            get
            {
                return ResourceManager.GetString("String_ExportISETDescriptionsTitle", resourceCulture);
            }
        }

        internal static string String_ExportSolventCatalogTitle
        {
            get
            {
                return ResourceManager.GetString("String_ExportSolventCatalogTitle", resourceCulture);
            }
        }

        internal static string String_ExportSolventTitle
        {
            get
            {
                return ResourceManager.GetString("String_ExportSolventTitle", resourceCulture);
            }
        }

        internal static string String_FCCDisabledHint
        {
            get
            {
                return ResourceManager.GetString("String_FCCDisabledHint", resourceCulture);
            }
        }

        internal static string String_FCCEnabledHint
        {
            get
            {
                return ResourceManager.GetString("String_FCCEnabledHint", resourceCulture);
            }
        }

        internal static string String_Finalconcentration
        {
            get
            {
                return ResourceManager.GetString("String_Finalconcentration", resourceCulture);
            }
        }

        internal static string String_FlowUnit_mlmin
        {
            get
            {
                return ResourceManager.GetString("String_FlowUnit_mlmin", resourceCulture);
            }
        }

        internal static string String_FSSCDescription
        {
            get
            {
                return ResourceManager.GetString("String_FSSCDescription", resourceCulture);
            }
        }

        internal static string String_FSSCName
        {
            get
            {
                return ResourceManager.GetString("String_FSSCName", resourceCulture);
            }
        }

        internal static string String_FSSCPercent0
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent0", resourceCulture);
            }
        }

        internal static string String_FSSCPercent10
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent10", resourceCulture);
            }
        }

        internal static string String_FSSCPercent100
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent100", resourceCulture);
            }
        }

        internal static string String_FSSCPercent20
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent20", resourceCulture);
            }
        }

        internal static string String_FSSCPercent30
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent30", resourceCulture);
            }
        }

        internal static string String_FSSCPercent40
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent40", resourceCulture);
            }
        }

        internal static string String_FSSCPercent50
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent50", resourceCulture);
            }
        }

        internal static string String_FSSCPercent60
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent60", resourceCulture);
            }
        }

        internal static string String_FSSCPercent70
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent70", resourceCulture);
            }
        }

        internal static string String_FSSCPercent80
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent80", resourceCulture);
            }
        }

        internal static string String_FSSCPercent90
        {
            get
            {
                return ResourceManager.GetString("String_FSSCPercent90", resourceCulture);
            }
        }

        internal static string String_ImportISETDescriptionsTitle
        {
            get
            {
                return ResourceManager.GetString("String_ImportISETDescriptionsTitle", resourceCulture);
            }
        }

        internal static string String_ImportSolventCatalogTitle
        {
            get
            {
                return ResourceManager.GetString("String_ImportSolventCatalogTitle", resourceCulture);
            }
        }

        internal static string String_ImportSolventTitle
        {
            get
            {
                return ResourceManager.GetString("String_ImportSolventTitle", resourceCulture);
            }
        }

        internal static string String_Initializing
        {
            get
            {
                return ResourceManager.GetString("String_Initializing", resourceCulture);
            }
        }

        internal static string String_InvalidISETDescriptionFile
        {
            get
            {
                return ResourceManager.GetString("String_InvalidISETDescriptionFile", resourceCulture);
            }
        }

        internal static string String_InvalidSolventCatalogFile
        {
            get
            {
                return ResourceManager.GetString("String_InvalidSolventCatalogFile", resourceCulture);
            }
        }

        internal static string String_InvalidSolventTypeFile
        {
            get
            {
                return ResourceManager.GetString("String_InvalidSolventTypeFile", resourceCulture);
            }
        }

        internal static string String_ISETDescriptionFileFilter
        {
            get
            {
                return ResourceManager.GetString("String_ISETDescriptionFileFilter", resourceCulture);
            }
        }

        internal static string String_ISETVersion
        {
            get
            {
                return ResourceManager.GetString("String_ISETVersion", resourceCulture);
            }
        }

        internal static string String_Item_BottleFillingsCaption
        {
            get
            {
                return ResourceManager.GetString("String_Item_BottleFillingsCaption", resourceCulture);
            }
        }

        internal static string String_Item_BottleFillingsDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_BottleFillingsDescription", resourceCulture);
            }
        }

        internal static string String_Item_BottleFillingsName
        {
            get
            {
                return ResourceManager.GetString("String_Item_BottleFillingsName", resourceCulture);
            }
        }

        internal static string String_Item_CapNanoPurgeContainerDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_CapNanoPurgeContainerDescription", resourceCulture);
            }
        }

        internal static string String_Item_CapNanoPurgeContainerName
        {
            get
            {
                return ResourceManager.GetString("String_Item_CapNanoPurgeContainerName", resourceCulture);
            }
        }

        internal static string String_Item_CapNanoPurgingCaption
        {
            get
            {
                return ResourceManager.GetString("String_Item_CapNanoPurgingCaption", resourceCulture);
            }
        }

        internal static string String_Item_ConditioningContainerDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_ConditioningContainerDescription", resourceCulture);
            }
        }

        internal static string String_Item_ConditioningContainerName
        {
            get
            {
                return ResourceManager.GetString("String_Item_ConditioningContainerName", resourceCulture);
            }
        }

        internal static string String_Item_FastCompositionChangeContainerDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_FastCompositionChangeContainerDescription", resourceCulture);
            }
        }

        internal static string String_Item_FastCompositionChangeContainerName
        {
            get
            {
                return ResourceManager.GetString("String_Item_FastCompositionChangeContainerName", resourceCulture);
            }
        }

        internal static string String_Item_FilterBackFlushContainerDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_FilterBackFlushContainerDescription", resourceCulture);
            }
        }

        internal static string String_Item_FilterBackFlushContainerName
        {
            get
            {
                return ResourceManager.GetString("String_Item_FilterBackFlushContainerName", resourceCulture);
            }
        }

        internal static string String_Item_PowerContainerDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_PowerContainerDescription", resourceCulture);
            }
        }

        internal static string String_Item_PowerContainerName
        {
            get
            {
                return ResourceManager.GetString("String_Item_PowerContainerName", resourceCulture);
            }
        }

        internal static string String_Item_PrepPurgeContainerDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_PrepPurgeContainerDescription", resourceCulture);
            }
        }

        internal static string String_Item_PrepPurgeContainerName
        {
            get
            {
                return ResourceManager.GetString("String_Item_PrepPurgeContainerName", resourceCulture);
            }
        }

        internal static string String_Item_PrimeContainerDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_PrimeContainerDescription", resourceCulture);
            }
        }

        internal static string String_Item_PrimeContainerName
        {
            get
            {
                return ResourceManager.GetString("String_Item_PrimeContainerName", resourceCulture);
            }
        }

        internal static string String_Item_PurgeContainerDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_PurgeContainerDescription", resourceCulture);
            }
        }

        internal static string String_Item_PurgeContainerName
        {
            get
            {
                return ResourceManager.GetString("String_Item_PurgeContainerName", resourceCulture);
            }
        }

        internal static string String_Item_StartFastCompositionChangeDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_StartFastCompositionChangeDescription", resourceCulture);
            }
        }

        internal static string String_Item_StartFastCompositionChangeName
        {
            get
            {
                return ResourceManager.GetString("String_Item_StartFastCompositionChangeName", resourceCulture);
            }
        }

        internal static string String_Item_StopFastCompositionChangeDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_StopFastCompositionChangeDescription", resourceCulture);
            }
        }

        internal static string String_Item_StopFastCompositionChangeName
        {
            get
            {
                return ResourceManager.GetString("String_Item_StopFastCompositionChangeName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchCapNanoPurgeOffDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchCapNanoPurgeOffDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchCapNanoPurgeOffName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchCapNanoPurgeOffName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchCapNanoPurgeOnDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchCapNanoPurgeOnDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchCapNanoPurgeOnName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchCapNanoPurgeOnName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchConditioningOffDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchConditioningOffDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchConditioningOffName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchConditioningOffName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchConditioningOnDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchConditioningOnDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchConditioningOnName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchConditioningOnName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchFilterBackFlushOffDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchFilterBackFlushOffDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchFilterBackFlushOffName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchFilterBackFlushOffName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchFilterBackFlushOnDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchFilterBackFlushOnDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchFilterBackFlushOnName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchFilterBackFlushOnName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPowerOffDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPowerOffDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPowerOffName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPowerOffName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPowerOnDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPowerOnDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPowerOnName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPowerOnName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPowerStandbyDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPowerStandbyDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPowerStandbyName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPowerStandbyName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPrepPurgeOffDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPrepPurgeOffDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPrepPurgeOffName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPrepPurgeOffName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPrepPurgeOnDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPrepPurgeOnDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPrepPurgeOnName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPrepPurgeOnName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPrimeOffDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPrimeOffDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPrimeOffName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPrimeOffName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPrimeOnDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPrimeOnDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPrimeOnName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPrimeOnName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPurgeOffDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPurgeOffDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPurgeOffName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPurgeOffName", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPurgeOnDescription
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPurgeOnDescription", resourceCulture);
            }
        }

        internal static string String_Item_SwitchPurgeOnName
        {
            get
            {
                return ResourceManager.GetString("String_Item_SwitchPurgeOnName", resourceCulture);
            }
        }

        internal static string String_Manufacturer
        {
            get
            {
                return ResourceManager.GetString("String_Manufacturer", resourceCulture);
            }
        }

        internal static string String_Minutes
        {
            get
            {
                return ResourceManager.GetString("String_Minutes", resourceCulture);
            }
        }

        internal static string String_ModuleSerial
        {
            get
            {
                return ResourceManager.GetString("String_ModuleSerial", resourceCulture);
            }
        }

        internal static string String_ModuleType
        {
            get
            {
                return ResourceManager.GetString("String_ModuleType", resourceCulture);
            }
        }

        internal static string String_Name
        {
            get
            {
                return ResourceManager.GetString("String_Name", resourceCulture);
            }
        }

        internal static string String_NotAvailable
        {
            get
            {
                return ResourceManager.GetString("String_NotAvailable", resourceCulture);
            }
        }

        internal static string String_NotLinked
        {
            get
            {
                return ResourceManager.GetString("String_NotLinked", resourceCulture);
            }
        }

        internal static string String_OperatorName
        {
            get
            {
                return ResourceManager.GetString("String_OperatorName", resourceCulture);
            }
        }

        internal static string String_OverridePreviousValue
        {
            get
            {
                return ResourceManager.GetString("String_OverridePreviousValue", resourceCulture);
            }
        }

        internal static string String_Percent
        {
            get
            {
                return ResourceManager.GetString("String_Percent", resourceCulture);
            }
        }

        internal static string String_PercentUnit
        {
            get
            {
                return ResourceManager.GetString("String_PercentUnit", resourceCulture);
            }
        }

        internal static string String_PurgeValueOutOfRange
        {
            get
            {
                return ResourceManager.GetString("String_PurgeValueOutOfRange", resourceCulture);
            }
        }

        internal static string String_PurgingDuration
        {
            get
            {
                return ResourceManager.GetString("String_PurgingDuration", resourceCulture);
            }
        }

        internal static string String_PurgingFlow
        {
            get
            {
                return ResourceManager.GetString("String_PurgingFlow", resourceCulture);
            }
        }

        internal static string String_SelectRow
        {
            get
            {
                return ResourceManager.GetString("String_SelectRow", resourceCulture);
            }
        }

        internal static string String_Solvent
        {
            get
            {
                return ResourceManager.GetString("String_Solvent", resourceCulture);
            }
        }

        internal static string String_Solvent_A1
        {
            get
            {
                return ResourceManager.GetString("String_Solvent_A1", resourceCulture);
            }
        }

        internal static string String_Solvent_A2
        {
            get
            {
                return ResourceManager.GetString("String_Solvent_A2", resourceCulture);
            }
        }

        internal static string String_Solvent_B1
        {
            get
            {
                return ResourceManager.GetString("String_Solvent_B1", resourceCulture);
            }
        }

        internal static string String_Solvent_B2
        {
            get
            {
                return ResourceManager.GetString("String_Solvent_B2", resourceCulture);
            }
        }

        internal static string String_SolventCatalogFilter
        {
            get
            {
                return ResourceManager.GetString("String_SolventCatalogFilter", resourceCulture);
            }
        }

        internal static string String_SolventFilter
        {
            get
            {
                return ResourceManager.GetString("String_SolventFilter", resourceCulture);
            }
        }

        internal static string String_SolventTypeName
        {
            get
            {
                return ResourceManager.GetString("String_SolventTypeName", resourceCulture);
            }
        }

        internal static string String_Source
        {
            get
            {
                return ResourceManager.GetString("String_Source", resourceCulture);
            }
        }

        internal static string String_Stockconcentration
        {
            get
            {
                return ResourceManager.GetString("String_Stockconcentration", resourceCulture);
            }
        }

        internal static string String_TableHeader_ContactA
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_ContactA", resourceCulture);
            }
        }

        internal static string String_TableHeader_ContactB
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_ContactB", resourceCulture);
            }
        }

        internal static string String_TableHeader_ContactC
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_ContactC", resourceCulture);
            }
        }

        internal static string String_TableHeader_ContactD
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_ContactD", resourceCulture);
            }
        }

        internal static string String_TableHeader_CurveType
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_CurveType", resourceCulture);
            }
        }

        internal static string String_TableHeader_Flow
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_Flow", resourceCulture);
            }
        }

        internal static string String_TableHeader_HighPressureLimit
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_HighPressureLimit", resourceCulture);
            }
        }

        internal static string String_TableHeader_PercentA
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_PercentA", resourceCulture);
            }
        }

        internal static string String_TableHeader_PercentB
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_PercentB", resourceCulture);
            }
        }

        internal static string String_TableHeader_PercentC
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_PercentC", resourceCulture);
            }
        }

        internal static string String_TableHeader_PercentD
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_PercentD", resourceCulture);
            }
        }

        internal static string String_TableHeader_PercentSolvent1
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_PercentSolvent1", resourceCulture);
            }
        }

        internal static string String_TableHeader_PercentSolvent2
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_PercentSolvent2", resourceCulture);
            }
        }

        internal static string String_TableHeader_PercentSolvent3
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_PercentSolvent3", resourceCulture);
            }
        }

        internal static string String_TableHeader_PercentSolvent4
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_PercentSolvent4", resourceCulture);
            }
        }

        internal static string String_TableHeader_QuickMixSolventFormatString
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_QuickMixSolventFormatString", resourceCulture);
            }
        }

        internal static string String_TableHeader_Time
        {
            get
            {
                return ResourceManager.GetString("String_TableHeader_Time", resourceCulture);
            }
        }

        internal static string String_Target
        {
            get
            {
                return ResourceManager.GetString("String_Target", resourceCulture);
            }
        }

        internal static string String_TimeLimitExceeded
        {
            get
            {
                return ResourceManager.GetString("String_TimeLimitExceeded", resourceCulture);
            }
        }

        internal static string String_TimeTableEmpty
        {
            get
            {
                return ResourceManager.GetString("String_TimeTableEmpty", resourceCulture);
            }
        }

        internal static string String_TimeTableEntryLimitReached
        {
            get
            {
                return ResourceManager.GetString("String_TimeTableEntryLimitReached", resourceCulture);
            }
        }

        internal static string String_TimetableWithEntryCount
        {
            get
            {
                return ResourceManager.GetString("String_TimetableWithEntryCount", resourceCulture);
            }
        }

        internal static string String_TimeUnit
        {
            get
            {
                return ResourceManager.GetString("String_TimeUnit", resourceCulture);
            }
        }

        internal static string String_Used
        {
            get
            {
                return ResourceManager.GetString("String_Used", resourceCulture);
            }
        }

        internal static string String_VirtualSolventChannel
        {
            get
            {
                return ResourceManager.GetString("String_VirtualSolventChannel", resourceCulture);
            }
        }

        internal static string String_VolumeUnit
        {
            get
            {
                return ResourceManager.GetString("String_VolumeUnit", resourceCulture);
            }
        }

        internal static string Validation_ErrorEmptyRow
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorEmptyRow", resourceCulture);
            }
        }

        internal static string Validation_ErrorEmptyTimeTableRow
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorEmptyTimeTableRow", resourceCulture);
            }
        }

        internal static string Validation_ErrorEntryLimit
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorEntryLimit", resourceCulture);
            }
        }

        internal static string Validation_ErrorFCCSWithPurge
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorFCCSWithPurge", resourceCulture);
            }
        }

        internal static string Validation_ErrorPeriodEntryLimit
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorPeriodEntryLimit", resourceCulture);
            }
        }

        internal static string Validation_ErrorPumpNotOn
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorPumpNotOn", resourceCulture);
            }
        }

        internal static string Validation_ErrorRowContainsErrors
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorRowContainsErrors", resourceCulture);
            }
        }

        internal static string Validation_ErrorTimeLimit
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorTimeLimit", resourceCulture);
            }
        }

        internal static string Validation_ErrorTimeMissing
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorTimeMissing", resourceCulture);
            }
        }

        internal static string Validation_ErrorTimeTableEntryLimit
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorTimeTableEntryLimit", resourceCulture);
            }
        }

        internal static string Validation_ErrorTimeUsedTwice
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorTimeUsedTwice", resourceCulture);
            }
        }

        internal static string Validation_ErrorVolumeEntryLimit
        {
            get
            {
                return ResourceManager.GetString("Validation_ErrorVolumeEntryLimit", resourceCulture);
            }
        }
    }
}
