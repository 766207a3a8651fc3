using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// The method business object implementation for the structure type VWD.
    /// </summary>
    sealed public class VwdMethodBO : LCMethodBaseBO<VwdMethod, VwdConfig>
    {
        private readonly VwdMethodResourceMapper m_resourceMapper;
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="vwdConfig">The parent configuration object.</param>
        internal VwdMethodBO(VwdConfig vwdConfig)
            : base(vwdConfig)
        {
            // The mapper is given the config as well, so localized method strings can depend on
            // the configured device.
            m_resourceMapper = new VwdMethodResourceMapper(VwdMethodResources.ResourceManager, vwdConfig);
        }

        /// <summary>
        /// <see cref="LCMethodBaseBO&lt;TDat,TConfig&gt;.CreateMethodConfiguration"/>
        /// </summary>
        protected override IMethodConfiguration CreateMethodConfiguration(VwdConfig config)
        {
            return VwdMethod.CreateMethodConfiguration(this, config);
        }

        /// <summary>
        /// Gets the XML schema used to validate a XML structure from the resources.
        /// </summary>
        /// <remarks>
        /// If an struct type overrides a particular schema element, the overridden
        /// schema file has to be provided here.
        /// </remarks>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.VWDMETHOD_XSD;
        }

        /// <summary>
        /// Gets the struct type specific XML schema resources used to validate a XML
        /// structure.
        /// </summary>
        /// <returns>The list of resources.</returns>
        /// <remarks>
        /// LC-wide: The method schema contains no referce to any base schema.
        /// This implies the usage of the struct type hierarchy.
        /// </remarks>
        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Gets the resource manager to access the XML resources.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Create context specific XML serializer.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return VwdMethodSerializer.Create();
        }

        /// <summary>
        /// See <see cref="IGenericConfigBO.GetResourceString"/> for details.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// <see cref="LCConfigBaseBO&lt;TDat&gt;.ResourceMapper"/>
        /// </summary>
        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// Gets names and values for display and report out of a property of
        /// this.Data instance based on the given control type
        /// See <see cref="IGenericConfigBO.GetReportPropertyAttributes"/> for details.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value,
            string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // As in the config BO, -1 means no indexed element is requested.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;

            // Timetable function values are replaced by their localized function names; a
            // non-string value is passed on as null.
            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
            }
        }

        /// <summary>
        /// See <see cref="IGenericConfigBO.GetReportPropertyName"/> for details.
        /// </summary>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
            switch (propertyName)
            {
                case "ScanVariables":
                    {
                        // Scan variables appear in reports only when VWD scanning is enabled in
                        // the application customization.
                        if (!ApplicationCustomization.ApplicationCustomization.Settings.VWDScanEnabled)
                        {
                            bExcludeFromReport = true;
                        }
                    }
                    break;

                // These internal and prepare-mode settings are never shown in reports.
                case "ScanVariables_ScanType":
                case "Delay":
                case "IsOutputDataDelayOn":
                case "PrepareAutomation_DoStartRunBalance":
                case "PrepareMode_RefGain":
                case "PrepareMode_SMPGain":
                case "PrepareMode_BalanceMode":
                    bExcludeFromReport = true;
                    break;
                case "AnalogOutputSourceChannel":
                    // The analog output source appears in reports only when the device supports
                    // analog output.
                    if (!Method.Configuration.DeviceCapability.SupportedVwdCapabilities.IsAnalogOutputSupported)
                        bExcludeFromReport = true;
                    break;
            }
        }

        /// <summary>
        /// <see cref="LCMethodBaseBO&lt;TDat,TConfig&gt;.GetLimitErrorText"/>
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            // The error must carry at least three values: the entered value followed by the two
            // limit values, which fill placeholders 1 to 3 of the message.
            return string.Format(VwdMethodResources.Validation_ErrorEntryLimit,
                m_resourceMapper.GetPropertyName(error.PropertyPath),
                error.Values.GetValue(0).ToString(), error.Values.GetValue(1).ToString(),
                error.Values.GetValue(2).ToString(), error.Unit);
        }

        /// <summary>
        /// See <see cref="LCMethodBaseBO&lt;VwdMethod, VwdConfig&gt;.DoPlausibilityCheck"/> for details.
        /// </summary>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, VwdMethod method)
        {
            // The base checks run first, and the scan range error is appended to the same list.
            base.DoPlausibilityCheck(context, errors, method);
            DoPlausibilityCheckScanRange(errors, method);
        }

        /// <summary>
        /// See <see cref="LCMethodBaseBO&lt;VwdMethod, VwdConfig&gt;.OnMakePlausible"/> for details.
        /// </summary>
        protected override void OnMakePlausible()
        {
            base.OnMakePlausible();
            MakePlausibleScanRange(Method);
        }

        /// <summary>
        /// The scan start wavelength must be below the scan end wavelength. Check and recommend to user
        /// </summary>
        private void DoPlausibilityCheckScanRange(List<BOValidationError> errors, VwdMethod method)
        {
            // An equal start and end wavelength is also an error. The check applies only on the
            // VWD firmware platform; other platforms accept any range.
            if (method.ScanVariables.WavelengthFrom >= method.ScanVariables.WavelengthTo &&
                method.Configuration.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.VWD)
            {
                // The error is attached to WavelengthFrom, so the start wavelength is the field
                // that is flagged.
                errors.Add(CreatePlausibilityError("WavelengthFrom", null, VwdMethodResources.Validation_ErrorEntryPlausibility_ScanRage, method.ScanVariables, method));
            }
        }

        private static void MakePlausibleScanRange(VwdMethod method)
        {
            // This condition must stay the same as the check above, so that every range reported
            // as an error gets corrected.
            if (method.ScanVariables.WavelengthFrom >= method.ScanVariables.WavelengthTo &&
                method.Configuration.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.VWD)
            {
                // Both ends are reset to the defaults together, so the result is the default range
                // and never a mix of default and user values.
                method.ScanVariables.WavelengthFrom = method.Default.ScanVariables.WavelengthFrom;
                method.ScanVariables.WavelengthTo = method.Default.ScanVariables.WavelengthTo;
            }
        }
    }
}
