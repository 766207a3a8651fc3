/*
 * Builds and manages a column compartment method: it creates the method configuration, supplies
 * the XML schema, serializer and resource managers used to load and save it, localizes property
 * names and values for reports, and checks the method against the configured hardware. One
 * resource mapper, created in the constructor from the configuration, is shared by the
 * localization and error-text members. Validation has two paths that use the same conditions. The
 * DoPlausibilityCheck overloads only add errors, for the method as a whole and for each timetable
 * entry. OnMakePlausible instead rewrites offending values to NotControlled or ValvePos_1. The
 * valve position rules depend on the ColumnValveVersion of a ColumnCompConfig.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    using System.Collections.Generic;
    using System.Resources;
    using System.Xml.Serialization;


    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

    /// <summary>
    /// Column compartment method BO.
    /// </summary>
    public sealed class ColumnCompMethodBO : LCMethodBaseBO<ColumnCompMethod, ColumnCompConfig>
    {
        #region Fields

        /// <summary>
        /// Readonly and built once from the configuration passed to the constructor. It serves
        /// every localization call and the property names in limit error texts, so it stays bound
        /// to that construction-time configuration.
        /// </summary>
        private readonly ColumnCompMethodResourceMapper m_resourceMapper;

        #endregion

        #region Construction and initialization

        /// <summary>
        /// Internal, so only code in the same assembly can create this BO. The base constructor
        /// runs with the configuration before the resource mapper is assigned.
        /// </summary>
        internal ColumnCompMethodBO(ColumnCompConfig columnCompConfig)
            : base(columnCompConfig)
        {
            // The mapper pairs the method resource strings with the configuration, so it can
            // resolve property and timetable texts for this device setup.
            m_resourceMapper = new ColumnCompMethodResourceMapper(ColumnCompMethodResources.ResourceManager,
                                columnCompConfig);
        }

        /// <summary>
        /// Creates the method configuartion.
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        protected override IMethodConfiguration CreateMethodConfiguration(ColumnCompConfig config)
        {
            // Hands this BO and the configuration to the static factory on ColumnCompMethod, which
            // builds the configuration object.
            return ColumnCompMethod.CreateMethodConfiguration(this, config);
        }

        #endregion

        #region Xml

        /// <summary>
        /// Gets the xml schema for the current version of this driver.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            // Returns the schema text of the current driver version as held in the generated
            // resources.
            return CurrentXmlSchemaResources.COLUMNCOMPMETHOD_XSD;
        }

        /// <summary>
        /// Gets the resource list of xml schema resources that are used to validate this xml instance.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Starts from the schema resources gathered by the resource hierarchy and appends this
            // driver's current schema manager at the end. The inherited resources therefore come
            // first in the list.
            List<ResourceManager> xmlSchemaResources = ResourceHierarchy.GetXmlSchemaResources();
            xmlSchemaResources.Add(CurrentXmlSchemaResources.ResourceManager);
            return xmlSchemaResources;
        }

        /// <summary>
        /// Gets the xml resource manager. This used as resource resolver when loading the instance.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            // This manager acts as the resolver for resources referenced while an XML instance is
            // loaded.
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Creates the xml serializer.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // Uses a pre-generated serializer factory instead of building an XmlSerializer by
            // reflection at runtime.
            return GeneratedSerializers.ColumnCompMethodSerializer.Create();
        }

        #endregion

        #region Localization support

        /// <summary>
        /// Gets the localized resource string for the given resource id.
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public override string GetResourceString(string resourceName)
        {
            // All localized strings come through the shared mapper, so lookups follow the
            // configuration it was created with.
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// Gets the resource mapper.
        /// </summary>
        protected override ResourceMapper ResourceMapper
        {
            get
            {
                return m_resourceMapper;
            }
        }

        /// <summary>
        /// Gets the attributes for the given local method property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value of the property.</param>
        /// <param name="formatString">String used for value formatting.</param>
        /// <param name="LocalizedName">The localized property name.</param>
        /// <param name="LocalizedValue">The localized property value.</param>
        /// <param name="bExcludeFromReport">true if the property is excluded from the report.</param>
        public override void GetReportPropertyAttributes(string propertyName,
                                                         object value,
                                                         string formatString,
                                                         out string LocalizedName,
                                                         out string LocalizedValue,
                                                         out bool bExcludeFromReport)
        {
            // The mapper fills in both the localized name and the localized value. The name is
            // never changed afterwards, but the value may be replaced below.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out LocalizedName,
                                                out LocalizedValue);
            // This override never hides a property. Hiding from the report is decided only by
            // GetReportPropertyName.
            bExcludeFromReport = false;

            // Timetable function values need their own lookup. The value from the generic mapping
            // is discarded, and a non-string value reaches the mapper as null because of the 'as'
            // cast.
            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                LocalizedValue = m_resourceMapper.GetTimetableFunction(value as string);
            }
        }

        /// <summary>
        /// Gets the localized property name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="LocalizedName">The localized property name.</param>
        /// <param name="bExcludeFromReport">if set to <c>true</c> the property is excluded from the report.</param>
        public override void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport)
        {
            // The name is localized for every property, including the ones then marked as hidden.
            LocalizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;

            // Only the three temperature correction paths are hidden. Any other property name
            // falls through with bExcludeFromReport left false.
            switch (propertyName)
            {
                // hide these properties in the report.
                case "TemperatureCorrection":
                case "TemperatureCorrection_Linear":
                case "TemperatureCorrection_Offset":
                    bExcludeFromReport = true;
                    break;
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Instance shortcut that checks against the current method's configuration. The cast
        /// throws InvalidCastException if that configuration is not a ColumnCompConfig.
        /// </summary>
        private bool IsColumnValvePositionValid(ValvePositionEnum position)
        {
            return IsColumnValvePositionValid(position, (ColumnCompConfig)Method.Configuration);
        }

        /// <summary>
        /// Each valve family accepts a fixed set of numbered positions plus the two special values
        /// UseCurrent and NextAfterRun, and rejects all others. For example, with a 9-port
        /// 8-position valve, ValvePos_8 returns true and ValvePos_9 falls to the inner default and
        /// returns false. The same position can be valid or invalid depending only on
        /// columnCompConfig.ColumnValveVersion.
        /// </summary>
        public static bool IsColumnValvePositionValid(ValvePositionEnum position, ColumnCompConfig columnCompConfig)
        {
            // The outer switch chooses the family by valve version. Each inner switch returns
            // directly, so no case falls through to the next family.
            switch (columnCompConfig.ColumnValveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                case ValveVersionEnum.Item10Port2Positions600Bar:
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    switch (position)
                    {
                        case ValvePositionEnum.ValvePos_1:
                        case ValvePositionEnum.ValvePos_2:
                        case ValvePositionEnum.ValvePos_UseCurrent:
                        case ValvePositionEnum.ValvePos_NextAfterRun:
                            return true;
                        default:
                            return false;
                    }
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    switch (position)
                    {
                        case ValvePositionEnum.ValvePos_1:
                        case ValvePositionEnum.ValvePos_2:
                        case ValvePositionEnum.ValvePos_3:
                        case ValvePositionEnum.ValvePos_4:
                        case ValvePositionEnum.ValvePos_5:
                        case ValvePositionEnum.ValvePos_6:
                        case ValvePositionEnum.ValvePos_7:
                        case ValvePositionEnum.ValvePos_8:
                        case ValvePositionEnum.ValvePos_UseCurrent:
                        case ValvePositionEnum.ValvePos_NextAfterRun:
                            return true;
                        default:
                            return false;
                    }
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    switch (position)
                    {
                        case ValvePositionEnum.ValvePos_1:
                        case ValvePositionEnum.ValvePos_2:
                        case ValvePositionEnum.ValvePos_3:
                        case ValvePositionEnum.ValvePos_4:
                        case ValvePositionEnum.ValvePos_5:
                        case ValvePositionEnum.ValvePos_6:
                        case ValvePositionEnum.ValvePos_UseCurrent:
                        case ValvePositionEnum.ValvePos_NextAfterRun:
                            return true;
                        default:
                            return false;
                    }
                // A generic valve has no fixed list. Apart from the two special values, a position
                // is valid when its zero-based conversion is below NumColumnValvePositions.
                case ValveVersionEnum.GenericValve:
                    switch (position)
                    {
                        case ValvePositionEnum.ValvePos_UseCurrent:
                        case ValvePositionEnum.ValvePos_NextAfterRun:
                            return true;
                        default:
                            // For example, with NumColumnValvePositions of 4, a converted value of
                            // 3 passes and a converted value of 4 fails.
                            int pos = ColumnCompMethod.ValvePositionEnumToIntZeroBased(position);
                            if (pos < columnCompConfig.NumColumnValvePositions)
                            {
                                return true;
                            }
                            return false;
                    }
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    switch (position)
                    {
                        case ValvePositionEnum.ValvePos_1:
                        case ValvePositionEnum.ValvePos_2:
                        case ValvePositionEnum.ValvePos_3:
                        case ValvePositionEnum.ValvePos_4:
                        case ValvePositionEnum.ValvePos_5:
                        case ValvePositionEnum.ValvePos_6:
                        case ValvePositionEnum.ValvePos_7:
                        case ValvePositionEnum.ValvePos_8:
                        case ValvePositionEnum.ValvePos_9:
                        case ValvePositionEnum.ValvePos_10:
                        case ValvePositionEnum.ValvePos_11:
                        case ValvePositionEnum.ValvePos_12:
                        case ValvePositionEnum.ValvePos_UseCurrent:
                        case ValvePositionEnum.ValvePos_NextAfterRun:
                            return true;
                        default:
                            return false;
                    }
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    switch (position)
                    {
                        case ValvePositionEnum.ValvePos_1:
                        case ValvePositionEnum.ValvePos_2:
                        case ValvePositionEnum.ValvePos_3:
                        case ValvePositionEnum.ValvePos_4:
                        case ValvePositionEnum.ValvePos_UseCurrent:
                        case ValvePositionEnum.ValvePos_NextAfterRun:
                            return true;
                        default:
                            return false;
                    }
                // A valve version not listed here throws instead of returning false. Callers in
                // this class do not catch it, so a plausibility check or a make-plausible pass
                // stops there.
                default:
                    throw new System.Exception("Invalid ValveVersionEnum");
            }
        }

        /// <summary>
        /// Timetable counterpart of the shortcut above, using the same cast of
        /// Method.Configuration.
        /// </summary>
        private bool IsColumnValvePositionValid(ValvePositionTTEnum position)
        {
            return IsColumnValvePositionValid(position, (ColumnCompConfig)Method.Configuration);
        }

        /// <summary>
        /// Same valve families and numbered ranges as the method-level overload, but timetable
        /// positions have a single special value, ValvePos_Next, in place of UseCurrent and
        /// NextAfterRun. When a family is added, both overloads need matching cases.
        /// </summary>
        public static bool IsColumnValvePositionValid(ValvePositionTTEnum position, ColumnCompConfig columnCompConfig)
        {
            switch (columnCompConfig.ColumnValveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                case ValveVersionEnum.Item10Port2Positions600Bar:
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    switch (position)
                    {
                        case ValvePositionTTEnum.ValvePos_1:
                        case ValvePositionTTEnum.ValvePos_2:
                        case ValvePositionTTEnum.ValvePos_Next:
                            return true;
                        default:
                            return false;
                    }
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    switch (position)
                    {
                        case ValvePositionTTEnum.ValvePos_1:
                        case ValvePositionTTEnum.ValvePos_2:
                        case ValvePositionTTEnum.ValvePos_3:
                        case ValvePositionTTEnum.ValvePos_4:
                        case ValvePositionTTEnum.ValvePos_5:
                        case ValvePositionTTEnum.ValvePos_6:
                        case ValvePositionTTEnum.ValvePos_7:
                        case ValvePositionTTEnum.ValvePos_8:
                        case ValvePositionTTEnum.ValvePos_Next:
                            return true;
                        default:
                            return false;
                    }
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    switch (position)
                    {
                        case ValvePositionTTEnum.ValvePos_1:
                        case ValvePositionTTEnum.ValvePos_2:
                        case ValvePositionTTEnum.ValvePos_3:
                        case ValvePositionTTEnum.ValvePos_4:
                        case ValvePositionTTEnum.ValvePos_5:
                        case ValvePositionTTEnum.ValvePos_6:
                        case ValvePositionTTEnum.ValvePos_Next:
                            return true;
                        default:
                            return false;
                    }
                // For generic valves, ValvePos_Next is always accepted. Any other value is checked
                // against NumColumnValvePositions after conversion by the timetable's own
                // zero-based helper.
                case ValveVersionEnum.GenericValve:
                    switch (position)
                    {
                        case ValvePositionTTEnum.ValvePos_Next:
                            return true;
                        default:
                            // For example, with NumColumnValvePositions of 2, a converted value of
                            // 1 is valid and a converted value of 2 is not.
                            int pos = ColumnCompTimetable.ValvePositionEnumToIntZeroBased(position);
                            if (pos < columnCompConfig.NumColumnValvePositions)
                            {
                                return true;
                            }
                            return false;
                    }
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    switch (position)
                    {
                        case ValvePositionTTEnum.ValvePos_1:
                        case ValvePositionTTEnum.ValvePos_2:
                        case ValvePositionTTEnum.ValvePos_3:
                        case ValvePositionTTEnum.ValvePos_4:
                        case ValvePositionTTEnum.ValvePos_5:
                        case ValvePositionTTEnum.ValvePos_6:
                        case ValvePositionTTEnum.ValvePos_7:
                        case ValvePositionTTEnum.ValvePos_8:
                        case ValvePositionTTEnum.ValvePos_9:
                        case ValvePositionTTEnum.ValvePos_10:
                        case ValvePositionTTEnum.ValvePos_11:
                        case ValvePositionTTEnum.ValvePos_12:
                        case ValvePositionTTEnum.ValvePos_Next:
                            return true;
                        default:
                            return false;
                    }
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    switch (position)
                    {
                        case ValvePositionTTEnum.ValvePos_1:
                        case ValvePositionTTEnum.ValvePos_2:
                        case ValvePositionTTEnum.ValvePos_3:
                        case ValvePositionTTEnum.ValvePos_4:
                        case ValvePositionTTEnum.ValvePos_Next:
                            return true;
                        default:
                            return false;
                    }
                // Unlike the method-level overload, an unknown version here raises
                // ArgumentOutOfRangeException, and the message names the version.
                default:
                    throw new System.ArgumentOutOfRangeException(string.Format("Invalid enum {0}", columnCompConfig.ColumnValveVersion));
            }
        }
        /// <summary>
        /// Gets the limit error text.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <returns>The error text for the given BO error.</returns>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            // Fills the limit message with the localized name of the failing property path, the
            // first three entries of error.Values and the unit. The error must carry at least
            // three values for these GetValue calls.
            return string.Format(ColumnCompMethodResources.Validation_ErrorEntryLimit,
                                 m_resourceMapper.GetPropertyName(error.PropertyPath),
                                 error.Values.GetValue(0),
                                 error.Values.GetValue(1),
                                 error.Values.GetValue(2),
                                 error.Unit);
        }

        /// <summary>
        /// Does the plausibility check.
        /// </summary>
        /// <param name="context">The validation context.</param>
        /// <param name="errors">The error list.</param>
        /// <param name="method">The method.</param>
        protected override void DoPlausibilityCheck(
            IValidationContext context,
            List<BOValidationError> errors,
            ColumnCompMethod method)
        {
            // The base checks run first. The checks below append to the same list, so earlier
            // errors are kept.
            base.DoPlausibilityCheck(context, errors, method);
            // The left temperature control is always checked. AsDetectorCell is reported when the
            // device capabilities do not support remote temperature control.
            if (method.LeftTemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell &&
                !((ColumnCompDeviceCapabilityType)method.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
            {
                errors.Add(CreateInvalidEnumPlausibilityError("TemperatureControlMode", "LeftTemperatureControl_TemperatureControlMode",
                                               method.LeftTemperatureControl, method, TemperatureControlModeEnum.AsDetectorCell));
            }

            // The right control is optional, so it is checked only when
            // RightTemperatureControlSpecified is set. This keeps RightTemperatureControl from
            // being read when it is not specified.
            if (method.RightTemperatureControlSpecified &&
                method.RightTemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell &&
                !((ColumnCompDeviceCapabilityType)method.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
            {
                errors.Add(CreateInvalidEnumPlausibilityError("TemperatureControlMode", "RightTemperatureControl_TemperatureControlMode",
                                               method.RightTemperatureControl, method, TemperatureControlModeEnum.AsDetectorCell));
            }

            // The valve position is checked only when the method specifies it and the
            // configuration specifies a valve version. Otherwise no valve error is produced.
            if (method.ColumnValvePositionSpecified && ((ColumnCompConfig)method.Configuration).ColumnValveVersionSpecified)
            {
                if (!IsColumnValvePositionValid(method.ColumnValvePosition))
                {
                    // The error records the method as both the owner and the root of the invalid
                    // ColumnValvePosition value.
                    errors.Add(CreateInvalidEnumPlausibilityError("ColumnValvePosition", "ColumnValvePosition",
                        method, method, method.ColumnValvePosition));
                }
            }
        }

        /// <summary>
        /// Makes the method plausible.
        /// This involves removing features that are not supported for this device etc.
        /// </summary>
        protected override void OnMakePlausible()
        {
            // Runs the base adjustments first, then applies the same conditions as
            // DoPlausibilityCheck. Values that would be reported are overwritten here instead.
            base.OnMakePlausible();

            if (Method.LeftTemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell &&
                !((ColumnCompDeviceCapabilityType)Method.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
            {
                // An unsupported AsDetectorCell mode becomes NotControlled, so a later
                // plausibility check no longer reports it.
                Method.LeftTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
            }

            if (Method.RightTemperatureControlSpecified &&
                Method.RightTemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell &&
                !((ColumnCompDeviceCapabilityType)Method.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
            {
                Method.RightTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
            }

            // Same guard as in the plausibility check: the valve is repaired only when both the
            // position and the configured valve version are specified.
            if (Method.ColumnValvePositionSpecified && ((ColumnCompConfig)Method.Configuration).ColumnValveVersionSpecified)
            {
                if (!IsColumnValvePositionValid(Method.ColumnValvePosition))
                {
                    // ValvePos_1 is in every fixed family's accepted set. For a generic valve it
                    // still depends on NumColumnValvePositions and the conversion.
                    Method.ColumnValvePosition = ValvePositionEnum.ValvePos_1;
                }
            }

            // Each timetable entry is repaired in place, using the same rules as the per-entry
            // plausibility check.
            foreach (TimeTableEntryBaseType ttEntry in Method.Timetable.TimetableEntry)
            {
                // Both casts yield null for other entry types. The if/else chain handles an entry
                // in the first branch that matches, and valve entries are examined only when
                // neither temperature cast succeeds.
                var changeLeftTemperatureEntry = ttEntry as ChangeLeftTemperature;
                var changeRightTemperatureEntry = ttEntry as ChangeRightTemperature;

                if (changeLeftTemperatureEntry != null)
                {
                    // Capabilities are read from the entry's Root configuration, not from Method,
                    // for temperature entries.
                    if (changeLeftTemperatureEntry.TemperatureControl.TemperatureControlMode ==
                          TemperatureControlModeEnum.AsDetectorCell &&
                          !((ColumnCompDeviceCapabilityType)changeLeftTemperatureEntry.Root.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
                    {
                        changeLeftTemperatureEntry.TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
                    }
                }
                else if (changeRightTemperatureEntry != null)
                {
                    if (changeRightTemperatureEntry.TemperatureControl.TemperatureControlMode ==
                          TemperatureControlModeEnum.AsDetectorCell &&
                          !((ColumnCompDeviceCapabilityType)changeRightTemperatureEntry.Root.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
                    {
                        changeRightTemperatureEntry.TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
                    }
                }
                else
                {
                    // Only reached for entries that are neither left nor right temperature
                    // changes. Entries of any other type are left unchanged.
                    var changeValvePositionEntry = ttEntry as ChangeValvePosition;

                    if (changeValvePositionEntry != null)
                    {
                        // Validity comes from the timetable overload, which accepts ValvePos_Next
                        // and the numbered positions of the configured valve family.
                        if (!IsColumnValvePositionValid(changeValvePositionEntry.ColumnValvePosition))
                        {
                            // Falls back to timetable ValvePos_1, matching the method-level
                            // fallback.
                            changeValvePositionEntry.ColumnValvePosition = ValvePositionTTEnum.ValvePos_1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the Timetable entry plausibility checks.
        /// </summary>
        /// <param name="context">The validation context.</param>
        /// <param name="errors">The error list.</param>
        /// <param name="ttEntry">The BO time table entry.</param>
        /// <param name="idx">The idx.</param>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors,
                                    TimeTableEntryBaseType ttEntry, int idx)
        {
            // Called with one timetable entry and its index. The base checks run before the
            // type-specific checks below add to the same error list.
            base.DoPlausibilityCheck(context, errors, ttEntry, idx);
            // The entry's Root is expected to be a ColumnCompMethod. The cast throws otherwise.
            ColumnCompMethod method = (ColumnCompMethod)ttEntry.Root;
            // Reads the capability flags once from the root method's configuration for use by both
            // temperature branches.
            SupportedColumnCompCapabilitiesType supportedCapabilities = ((ColumnCompDeviceCapabilityType)method.Configuration.DeviceCapability).SupportedColumnCompCapabilities;
            ChangeLeftTemperature changeLeftTemperatureTTEntry = ttEntry as ChangeLeftTemperature;
            ChangeRightTemperature changeRightTemperatureTTEntry = ttEntry as ChangeRightTemperature;
            if (changeLeftTemperatureTTEntry != null)
            {
                if (changeLeftTemperatureTTEntry.TemperatureControl.TemperatureControlMode ==
                    TemperatureControlModeEnum.AsDetectorCell && !supportedCapabilities.IsRemoteTemperatureControlSupported)
                {
                    // Left and right temperature entries report the same property path. Which side
                    // failed is known only from the entry object passed as owner.
                    errors.Add(CreateInvalidEnumPlausibilityError("TemperatureControlMode", "Timetable_TimetableEntry_TemperatureControl_TemperatureControlMode",
                                                   changeLeftTemperatureTTEntry.TemperatureControl, method, TemperatureControlModeEnum.AsDetectorCell));
                }

            }
            else if (changeRightTemperatureTTEntry != null)
            {
                if (changeRightTemperatureTTEntry.TemperatureControl.TemperatureControlMode ==
                    TemperatureControlModeEnum.AsDetectorCell && !supportedCapabilities.IsRemoteTemperatureControlSupported)
                {
                    errors.Add(CreateInvalidEnumPlausibilityError("TemperatureControlMode", "Timetable_TimetableEntry_TemperatureControl_TemperatureControlMode",
                                                   changeRightTemperatureTTEntry.TemperatureControl, method, TemperatureControlModeEnum.AsDetectorCell));
                }
            }
            else
            {
                // Only entries that are neither temperature type reach the valve check. Entries of
                // other types add no errors here.
                ChangeValvePosition changeValvaePositionTTEntry = ttEntry as ChangeValvePosition;

                if (changeValvaePositionTTEntry != null)
                {
                    // The valve check goes through the instance overload, so it uses
                    // Method.Configuration, while the capabilities above come from the entry's
                    // Root.
                    if (!IsColumnValvePositionValid(changeValvaePositionTTEntry.ColumnValvePosition))
                    {
                        // The error names the entry as owner and carries the rejected timetable
                        // position as the invalid value.
                        errors.Add(CreateInvalidEnumPlausibilityError("ColumnValvePosition", "Timetable_TimetableEntry_ColumnValvePosition",
                                                        ttEntry, method, changeValvaePositionTTEntry.ColumnValvePosition));
                    }
                }
            }
        }
        #endregion
    }
}
