/*
 * Holds the column compartment part of a cluster method. It owns a nested temperature-correction
 * object, a nested temperature-control object and a ready-when-front-door-open flag, and it offers
 * static builders for combo-list entries. Whether the correction and the door flag are "specified"
 * is recomputed from the root's selected sub-module capabilities at construction, on config change
 * and whenever the root raises SelectedSubModuleConfigChanged. Separate "valid" flags record
 * whether the held value came from loaded or adapted data. The consistency check compares the
 * specified and valid flags, and OnAdaptToConfig brings them back into line, taking values from
 * the selected default column compartment method where needed. Serializer reading branches on
 * whether the object holds infrastructure data, and writing is gated by the specified flags.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    #region Methodcode

    #region general usage data

    #region MethodPartDescription

    /// <summary>
    /// This class describes the specific column compartment method data.
    /// </summary>
    #endregion
    public sealed class ColumnCompMethod : MethodPart, IColumnCompMethod
    {
        #region structure of method part: Local enumerator declarations

        #region own nested data type objects can be declared here:

        #region datatypedeclaration

        /// <summary>
        /// Nested correction object, created once in each constructor and registered with the base;
        /// its Offset and Linear values decide the resolution in OnIsConsistentWithConfig.
        /// </summary>
        private readonly TemperatureCorrectionType m_temperatureCorrection;

        /// <summary>
        /// True when the held correction reflects real data. It is set from whether the serializer
        /// carried a correction, copied in OnCopyFrom, and reset to TemperatureCorrectionSpecified
        /// in OnAdaptToConfig; it is compared with the specified flag in the consistency check.
        /// </summary>
        private bool m_temperatureCorrectionValid;

        private readonly ColumnCompTemperatureControlType m_temperatureControl;

        #endregion

        #endregion


        #region own (unsigned) properties can be declared here:

        #region datadeclaration

        /// <summary>
        /// The door flag's value, its valid flag (set by the same events as the correction's valid
        /// flag) and the two specified flags derived from sub-module capabilities.
        /// </summary>
        private bool m_readyWhenFrontDoorOpen;
        private bool m_readyWhenFrontDoorOpenValid;
        private bool m_readyWhenFrontDoorOpenSpecified;
        private bool m_temperatureCorrectionSpecified;
        #endregion

        #endregion


        #endregion





        #region GetComboLists

        #region GetTemperatureControlModeComboList

        #region GetTemperatureControlModeComboListDescription

        /// <summary>
        /// This function give back the data for the stand by mode combo list
        /// </summary>
        #endregion
        public static List<EnumerationValue> GetTemperatureControlModeEnumStringList(ColumnCompClusterConfig configuration,
                                                                                        bool isRightHeatExchanger)
        {
            // Builds a fresh list on each call with two entries in fixed order, each pairing a
            // localized display string with a StandByTemperatureControlModeEnum value.
            return new List<EnumerationValue>
                    {
                        new EnumerationValue(ColumnCompClusterMethodResources.Enum_StandByTemperatureControlModeEnum_NotControlled,
                                            StandByTemperatureControlModeEnum.NotControlled),
                        new EnumerationValue(ColumnCompClusterMethodResources.Enum_StandByTemperatureControlModeEnum_Value,
                                                StandByTemperatureControlModeEnum.TemperatureSet)
                    };
        }

        #endregion

        #region GetNotReadyLimitValueComboList

        #region GetNotReadyLimitValueComboListDescription

        /// <summary>
        /// This function give back the data for the not ready limit value combo list
        /// </summary>
        #endregion
        public static List<EnumerationValue> GetNotReadyLimitValueStringList()
        {
            // Pairs each display string with a boolean: false allows analysis at any temperature,
            // and true allows it only within the limit.
            return new List<EnumerationValue>
					{
						new EnumerationValue(ColumnCompClusterMethodResources.String_EnableAnalysisWithanytemperature,false),
						new EnumerationValue(ColumnCompClusterMethodResources.String_EnableAnalysisWhentemperatureiswithin,true)

					};
        }

        #endregion

        #region GetFunctionComboList

        /// <summary>
        /// Builds the timetable functions offered for the method's selected column;
        /// method.SelectedColumn is read, so it must be non-null.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(ColumnCompClusterConfig configuration, ColumnCompClusterMethod method)
        {
            List<TimetableFunctionMapping> enumerationList = new List<TimetableFunctionMapping>();

            // ChangeTemperature is offered only for a real column; for Bypass, Waste or None the
            // returned list is empty.
            if (method.SelectedColumn.ColumnType == ColumnTypeEnum.Column)
            {
                enumerationList.Add(new TimetableFunctionMapping(typeof(ChangeTemperature),
                                                              ColumnCompClusterMethodResources.TT_ChangeTemperature));
            }
            return enumerationList;
        }

        #endregion

        #region GetLeakDetectionModeComboList

        #region GetLeakDetectionModeComboListDescription

        /// <summary>
        /// This function give back the data for the leak detection mode combo list
        /// </summary>
        #endregion
        public static List<EnumerationValue> GetLeakDetectionModeEnumStringList()
        {
            // Maps the condensation text to CondensationInfoEvent and the leak text to
            // LeakErrorEvent.
            return new List<EnumerationValue>
					{
						new EnumerationValue(ColumnCompClusterMethodResources.
											 String_LeakDetectionMode_CondensationEvent,
											 LeakSensorEventModeEnum.CondensationInfoEvent),
						new EnumerationValue(ColumnCompClusterMethodResources.
											 String_LeakDetectionMode_LeakEvent,
											 LeakSensorEventModeEnum.LeakErrorEvent),
					};
        }

        #endregion

        #endregion

        #region init objects

        /// <summary>
        /// Runs last in both constructors, after the nested parts exist. It computes both specified
        /// flags from the root's current sub-module and subscribes to the root event, so later
        /// sub-module changes update them too.
        /// </summary>
        private void Init()
        {
            UpdateReadyWhenFrontDoorOpenSpecified();
            UpdateTemperatureCorrectionSpecified();
            ((ColumnCompClusterMethod)Root).SelectedSubModuleConfigChanged += ColumnCompClusterMethod_SelectedSubModuleConfigChanged;
        }
        #endregion


        #region constructors

        #region constructor/s providing used and/or compatible data objects

        /// <summary>
        /// just build one data object (used or default)
        /// </summary>
        #endregion
        internal ColumnCompMethod(ColumnCompClusterMethod method, DataType type)
            : base(method, type)
        {
            // local nested "direct" data values
            m_temperatureCorrection = new TemperatureCorrectionType(method, type);
            // Builds the nested parts for the same root and data type as this part.
            m_temperatureControl = new ColumnCompTemperatureControlType(method, type);

            // Registers the nested parts with the base MethodPart before Init computes the flags.
            RegisterNestedObject(m_temperatureCorrection);
            RegisterNestedObject(m_temperatureControl);

            Init();
        }

        #region constructor/s providing limit and/or compatible data objects

        /// <summary>
        /// just build all four data (for limit) objects
        /// </summary>
        #endregion
        internal ColumnCompMethod(ColumnCompClusterMethod method, ColumnCompMethod lower, ColumnCompMethod upper, ColumnCompMethod fullDefault, ColumnCompMethod defaultData)
            : base(method, lower, upper, fullDefault, defaultData)
        {
            // create for the relevant sub-objects the class specific constructor copying the sub-sub-objects
            m_temperatureCorrection = new TemperatureCorrectionType(method, lower.TemperatureCorrection, upper.TemperatureCorrection, fullDefault.TemperatureCorrection, defaultData.TemperatureCorrection);
            // Each nested part is built from the matching nested part of the four given objects,
            // so lower, upper, fullDefault and defaultData must all be non-null.
            m_temperatureControl = new ColumnCompTemperatureControlType(method, lower.TemperatureControl, upper.TemperatureControl, fullDefault.TemperatureControl, defaultData.TemperatureControl);

            RegisterNestedObject(m_temperatureCorrection);
            RegisterNestedObject(m_temperatureControl);

            Init();
        }

        /// <summary>
        /// The base reaction runs first, and then both specified flags are recomputed against the
        /// possibly changed configuration.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateReadyWhenFrontDoorOpenSpecified();
            UpdateTemperatureCorrectionSpecified();
        }

        /// <summary>
        /// Raised by the root when its selected sub-module configuration changes; it keeps both
        /// specified flags in step with that sub-module.
        /// </summary>
        private void ColumnCompClusterMethod_SelectedSubModuleConfigChanged(object sender, EventArgs e)
        {
            UpdateReadyWhenFrontDoorOpenSpecified();
            UpdateTemperatureCorrectionSpecified();
        }

        #endregion

        #endregion

        #region properties

        #region relation properties

        #region narrowed from shared part

        #endregion

        #region narrowed from column compartment


        #endregion


        #endregion

        #region nesting properties

        #region structures

        #region TemperatureCorrection
        public TemperatureCorrectionType TemperatureCorrection
        {
            get { return m_temperatureCorrection; }
        }

        ITemperatureCorrection IColumnCompMethod.TemperatureCorrection
        {
            get { return TemperatureCorrection; }
        }

        /// <summary>
        /// False when no sub-module is selected; otherwise it follows the sub-module's
        /// temperature-correction capability.
        /// </summary>
        private void UpdateTemperatureCorrectionSpecified()
        {
            SubModuleConfigType subModule = ((ColumnCompClusterMethod)Root).SelectedSubModuleConfig;
            TemperatureCorrectionSpecified = subModule != null && subModule.SupportedCapabilities.IsTemperatureCorrectionSupported;
        }

        /// <summary>
        /// Set only from UpdateTemperatureCorrectionSpecified, and it raises PropertyChanged only
        /// on a real change, so repeated updates with the same result stay silent.
        /// </summary>
        public bool TemperatureCorrectionSpecified
        {
            get { return m_temperatureCorrectionSpecified; }
            private set
            {
                if (m_temperatureCorrectionSpecified != value)
                {
                    m_temperatureCorrectionSpecified = value;
                    OnPropertyChanged("TemperatureCorrectionSpecified");
                }
            }
        }
        #endregion

        #region TemperatureControl
        public ColumnCompTemperatureControlType TemperatureControl
        {
            get { return m_temperatureControl; }
        }

        IColumnCompTemperatureControl IColumnCompMethod.TemperatureControl
        {
            get { return TemperatureControl; }
        }

        #endregion
        #endregion
        #endregion

        #region own properties

        /// <summary>
        /// Raises PropertyChanged only when the value changes.
        /// </summary>
        public bool ReadyWhenFrontDoorOpen
        {
            get { return m_readyWhenFrontDoorOpen; }
            set
            {
                if (m_readyWhenFrontDoorOpen != value)
                {
                    m_readyWhenFrontDoorOpen = value;
                    OnPropertyChanged("ReadyWhenFrontDoorOpen");
                }
            }
        }

        /// <summary>
        /// Same pattern as UpdateTemperatureCorrectionSpecified, but it uses the door-status-check
        /// capability; with no sub-module selected the result is false.
        /// </summary>
        private void UpdateReadyWhenFrontDoorOpenSpecified()
        {
            SubModuleConfigType subModule = ((ColumnCompClusterMethod)Root).SelectedSubModuleConfig;
            ReadyWhenFrontDoorOpenSpecified = subModule != null && subModule.SupportedCapabilities.IsDoorStatusCheckSupported;
        }

        public bool ReadyWhenFrontDoorOpenSpecified
        {
            get { return m_readyWhenFrontDoorOpenSpecified; }
            private set
            {
                if (m_readyWhenFrontDoorOpenSpecified != value)
                {
                    m_readyWhenFrontDoorOpenSpecified = value;
                    OnPropertyChanged("ReadyWhenFrontDoorOpenSpecified");
                }
            }
        }
        #endregion

        #region methods

        #region general purpose methods, like reading and writing configuration data

        #region consistency to config

        /// <summary>
        /// The correction is skipped while it is invalid or not specified, so stale or absent
        /// correction data is not checked against the configuration; every other nested object goes
        /// to the base rule.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            if (ReferenceEquals(nestedObject, TemperatureCorrection))
            {
                if (!m_temperatureCorrectionValid || !TemperatureCorrectionSpecified)
                    return true;
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// Starts from the base result, then passes each property's specified and valid flags to
        /// CheckIfMissing and CheckIfUnnecessary, which may add inconsistencies and update result
        /// by reference.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);
            CheckIfMissing(
              "TemperatureCorrection", ColumnCompClusterMethodResources.String_TemperatureCorrection,
              TemperatureCorrectionSpecified, m_temperatureCorrectionValid,
              inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            // The resolution given for an unneeded correction depends on its values. Offset 0 and
            // Linear 0 give AutomaticallyResolvable, while Offset 0.5 gives
            // ResolveNotBackToDefault.
            bool differentFromDefault = !TemperatureCorrection.Offset.Equals(0) || !TemperatureCorrection.Linear.Equals(0);
            CheckIfUnnecessary(
                "TemperatureCorrection", ColumnCompClusterMethodResources.String_TemperatureCorrection,
                TemperatureCorrectionSpecified, m_temperatureCorrectionValid,
                inconsistencies, ref result,
                differentFromDefault ? ResolutionEnum.ResolveNotBackToDefault : ResolutionEnum.AutomaticallyResolvable);

            CheckIfMissing(
                "ReadyWhenFrontDoorOpen", ColumnCompClusterMethodResources.Property_ColumnCompMethod_ReadyWhenFrontDoorOpen,
                ReadyWhenFrontDoorOpenSpecified, m_readyWhenFrontDoorOpenValid,
                inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            // For the door flag true counts as the default, so a stored false gives
            // ResolveNotBackToDefault and a stored true gives AutomaticallyResolvable.
            differentFromDefault = !ReadyWhenFrontDoorOpen;
            CheckIfUnnecessary(
                "ReadyWhenFrontDoorOpen", ColumnCompClusterMethodResources.Property_ColumnCompMethod_ReadyWhenFrontDoorOpen,
                ReadyWhenFrontDoorOpenSpecified, m_readyWhenFrontDoorOpenValid,
                inconsistencies, ref result,
                differentFromDefault ? ResolutionEnum.ResolveNotBackToDefault : ResolutionEnum.AutomaticallyResolvable);
            return result;
        }


        /// <summary>
        /// After the base adaptation, infrastructure data takes the door flag from the root's
        /// possible methods for this TypeOfData and marks it valid exactly when specified. Other
        /// data fills newly needed but invalid parts from the selected default method, then sets
        /// each valid flag to its specified flag.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // In this branch the correction's valid flag is left as it was.
            if (ContainsInfrastructureData)
            {
                ColumnCompInfrastructureMethods columnCompInfra = ((ColumnCompClusterMethod)Root).PossibleColumnCompMethods;
                ReadyWhenFrontDoorOpen = columnCompInfra.GetReadyWhenFrontDoorOpen(TypeOfData);
                m_readyWhenFrontDoorOpenValid = ReadyWhenFrontDoorOpenSpecified;
            }
            else
            {
                // When the correction is specified and already valid, its values stay; when it is
                // not specified, only the valid flag is cleared and the values stay in memory.
                if (TemperatureCorrectionSpecified && !m_temperatureCorrectionValid)
                {
                    // after the adaption we still have an invalid temperature removed part we fill it up with the defaults
                    ColumnComp.BusinessObjects.ColumnCompMethod defaultColumnCompMethod = ((ColumnCompClusterMethod)Root).GetSelectedDefaultMethod();
                    TemperatureCorrection.CopyFromColumnComp(defaultColumnCompMethod.TemperatureCorrection);
                }
                // if we did not have temperature correction before but after the adaption we need a correction don't touch it;
                // if we did have a correction before but after the adaption we don't need one we can remove the old correction to have a valid one.
                m_temperatureCorrectionValid = TemperatureCorrectionSpecified;

                // Same rule for the door flag: only a needed but invalid value is taken from the
                // default method.
                if (ReadyWhenFrontDoorOpenSpecified && !m_readyWhenFrontDoorOpenValid)
                {
                    // after the adaption we still have an invalid readyWhenFrontDoorOpen part we fill it up with the defaults
                    ColumnComp.BusinessObjects.ColumnCompMethod defaultColumnCompMethod = ((ColumnCompClusterMethod)Root).GetSelectedDefaultMethod();
                    ReadyWhenFrontDoorOpen = defaultColumnCompMethod.ReadyWhenFrontDoorOpen;
                }

                // if we did not have readyWhenFrontDoorOpen correction before but after the adaption we need a correction don't touch it;
                // if we did have a correction before but after the adaption we don't need one we can remove the old correction to have a valid one.
                m_readyWhenFrontDoorOpenValid = ReadyWhenFrontDoorOpenSpecified;
            }
        }

        #endregion

        #region de-/serialization conversion

        /// <summary>
        /// Returns the empty serializer type that OnCopyToSerializer and OnCopyFromSerializer cast
        /// to.
        /// </summary>
        protected override Object CreateSerializerObject()
        {
            return new Serializer.ColumnCompMethod();
        }

        /// <summary>
        /// copy from the given business object (the given object has to own the same structure as the original)
        /// </summary>
        /// <param name="src">the source data object to be copied</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // trap the inner structure reading, based on its structural similarity
            base.OnCopyFrom(src);

            // src must be a ColumnCompMethod, or the cast throws InvalidCastException.
            ColumnCompMethod columnCompClusterMethod = (ColumnCompMethod)src;

            TemperatureCorrection.CopyFrom(columnCompClusterMethod.TemperatureCorrection);

            m_temperatureCorrectionValid = columnCompClusterMethod.m_temperatureCorrectionValid;

            TemperatureControl.CopyFrom(columnCompClusterMethod.TemperatureControl);

            ReadyWhenFrontDoorOpen = columnCompClusterMethod.ReadyWhenFrontDoorOpen;
            // The door valid flag takes the source's ReadyWhenFrontDoorOpenSpecified value, while
            // the correction valid flag takes the source's valid flag.
            m_readyWhenFrontDoorOpenValid = columnCompClusterMethod.ReadyWhenFrontDoorOpenSpecified;
        }

        /// <summary>
        /// copy from the given serializer object
        /// </summary>
        /// <param name="serObj">the serializer object to be copied</param>
        protected override void OnCopyFromSerializer(Object serObj)
        {
            // trap the local data reading
            base.OnCopyFromSerializer(serObj);

            // get the serializer object
            Serializer.ColumnCompMethod ser = (Serializer.ColumnCompMethod)serObj;
            // copy the data into the memory structure (nested serializer data values)
            FromSerObject(TemperatureControl, ser.TemperatureControl);
            // The valid flags come from what the serialized data holds: a present correction
            // element, and the serialized door-specified flag.
            m_temperatureCorrectionValid = (ser.TemperatureCorrection != null);

            m_readyWhenFrontDoorOpenValid = ser.ReadyWhenFrontDoorOpenSpecified;

            // after send to machine we just copy from serializer, but still the valid flags get set at the next config adaption
            if (ContainsInfrastructureData)
            {
                // With infrastructure data, the values are read only for parts the current
                // sub-module supports; unsupported parts keep their in-memory values.
                if (TemperatureCorrectionSpecified)
                {
                    FromSerObject(TemperatureCorrection, ser.TemperatureCorrection);
                }

                if (ReadyWhenFrontDoorOpenSpecified)
                {
                    // Reads the serialized door value together with its specified flag.
                    ReadyWhenFrontDoorOpen = FromSerBool(ser.ReadyWhenFrontDoorOpen, ser.ReadyWhenFrontDoorOpenSpecified);
                }
            }
            else
            {
                // no infrastructure so read complete set of data
                // copy the nested data objects first
                FromSerObject(TemperatureCorrection, ser.TemperatureCorrection,
                                                      ((ColumnCompMethod)FullDefault).TemperatureCorrection,
                                                       m_temperatureCorrectionValid);
                // Without infrastructure data, both values are read with FullDefault's value and
                // the valid flag passed alongside, for the case where the serialized value is
                // absent.
                ReadyWhenFrontDoorOpen = FromSerBool(ser.ReadyWhenFrontDoorOpen, ((ColumnCompMethod)FullDefault).ReadyWhenFrontDoorOpen, m_readyWhenFrontDoorOpenValid);
            }
        }

        /// <summary>
        /// copy to the given serializer object (the given object has to own the same structure as the original)
        /// </summary>
        /// <param name="serObj">the destination serializer object to be copied</param>
        protected override void OnCopyToSerializer(Object serObj)
        {
            // trap the local data writing
            base.OnCopyToSerializer(serObj);

            // get the serializer object
            Serializer.ColumnCompMethod ser = (Serializer.ColumnCompMethod)serObj;
            // copy the data into the memory structure (nested serializer data values)
            ser.TemperatureCorrection = ToSerObject<Serializer.TemperatureCorrectionType>(TemperatureCorrection, TemperatureCorrectionSpecified);
            // Temperature control is always written. The correction is written with its specified
            // flag, and the door value is written even when it is not specified, together with its
            // specified flag.
            ser.TemperatureControl = ToSerObject<LCBaseBO.Serializer.ColumnCompTemperatureControlType>(TemperatureControl);
            ser.ReadyWhenFrontDoorOpenSpecified = ReadyWhenFrontDoorOpenSpecified;
            ser.ReadyWhenFrontDoorOpen = ReadyWhenFrontDoorOpen;
        }
        #endregion

        #region extra structures

        /// <summary>
        /// Fills this part from a standalone column compartment method. The correction is copied
        /// first, then the control of the zone's side, and the door flag only when the source
        /// specifies it.
        /// </summary>
        internal void CopyFromColumnComp(TemperatureZoneEnum temperatureZone, ColumnComp.BusinessObjects.ColumnCompMethod columnCompMethod)
        {

            TemperatureCorrection.CopyFromColumnComp(columnCompMethod.TemperatureCorrection);

            switch (temperatureZone)
            {
                // Left and All both take the left temperature control.
                case TemperatureZoneEnum.Left:
                    {
                        TemperatureControl.CopyFromColumnComp(columnCompMethod.LeftTemperatureControl);
                        break;
                    }
                case TemperatureZoneEnum.Right:
                    {
                        // Right needs right temperature control support on the source's module.
                        // Otherwise it throws InvalidOperationException after the correction has
                        // already been copied.
                        if (!((ColumnComp.BusinessObjects.ColumnCompConfig)columnCompMethod.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
                        {
                            throw (new InvalidOperationException(String.Format("Column is defined in right temperature zone but right temperature zone is not supported by the currently selected module type {0}",columnCompMethod.Configuration.ModuleType)));
                        }
                        TemperatureControl.CopyFromColumnComp(columnCompMethod.RightTemperatureControl);
                        break;
                    }
                case TemperatureZoneEnum.All:
                    {
                        TemperatureControl.CopyFromColumnComp(columnCompMethod.LeftTemperatureControl);
                        break;
                    }
            }

            if (columnCompMethod.ReadyWhenFrontDoorOpenSpecified)
            {
                ReadyWhenFrontDoorOpen = columnCompMethod.ReadyWhenFrontDoorOpen;
            }
        }

        /// <summary>
        /// The correction is limit-checked only when specified, while temperature control is always
        /// checked; errors from both go into the same list.
        /// </summary>
        internal void DoSpecificLimitCheck(IValidationContext context, List<BOValidationError> errors,
                                           ColumnComp.BusinessObjects.IColumnCompMethod lowerLimits, ColumnComp.BusinessObjects.IColumnCompMethod upperLimits)
        {
            if (TemperatureCorrectionSpecified)
            {
                TemperatureCorrection.DoSpecificLimitCheck(context, errors, lowerLimits, upperLimits);
            }
            TemperatureControl.DoSpecificLimitCheck(context, errors, lowerLimits, upperLimits);
        }
        #endregion

        #endregion

        #endregion

        #endregion
    }
    #endregion
}
