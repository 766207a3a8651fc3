/*
 * Holds the temperature-control settings of a column-compartment cluster method: a control mode, a
 * setpoint, unit and format strings, and a nested not-ready-limit object. Values move three ways:
 * between instances through OnCopyFrom, to and from the serializer type, and to and from a single
 * column-compartment business object through CopyToColumnComp and CopyFromColumnComp. Two flags
 * govern the nested limit. NotReadyLimitSpecified says whether the selected sub-module supports it
 * and is recomputed at construction, on config change and on the root's
 * SelectedSubModuleConfigChanged event. m_notReadyLimitValid says whether the nested object
 * actually holds data. OnAdaptToConfig and OnIsConsistentWithConfig reconcile these two flags, and
 * DoSpecificLimitCheck checks the setpoint against left or right limits chosen by the selected
 * column's location.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Defines type for Temperature Control
    /// </summary>
    public sealed class ColumnCompTemperatureControlType : MethodPart, IColumnCompTemperatureControl
    {
        private StandByTemperatureControlModeEnum m_temperatureControlMode;
        private double m_temperature;
        /// <summary>
        /// Built once in each constructor and never replaced, so callers holding NotReadyLimit keep
        /// a live reference to it.
        /// </summary>
        private readonly ColumnCompNotReadyLimitType m_notReadyLimit;
        private bool m_notReadyLimitValid; // TemperatureLimits are optional, therefore it is not sufficent to check whether the object is null to check whether the object is filled with valid values.

        private string m_temperatureUnit;
        private string m_temperatureFormatString;
        private string m_temperatureInputMask;
        /// <summary>
        /// Cached capability flag that only UpdateNotReadyLimitSpecified assigns. It is independent
        /// of m_notReadyLimitValid, and the two can disagree until OnAdaptToConfig runs.
        /// </summary>
        private bool m_notReadyLimitSpecified;

        /// <summary>
        /// Shared tail of both constructors. It casts Root to ColumnCompClusterMethod, so it throws
        /// if Root is any other type, and it subscribes to the root event that keeps
        /// NotReadyLimitSpecified current.
        /// </summary>
        private void Init()
        {
            UpdateNotReadyLimitSpecified();
            ((ColumnCompClusterMethod)Root).SelectedSubModuleConfigChanged += new EventHandler(ColumnCompClusterMethod_SelectedSubModuleConfigChanged);
        }

        /// <summary>
        /// constructor used as default, lower, upper and fullDefault
        /// </summary>
        public ColumnCompTemperatureControlType(ColumnCompClusterMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            // The nested limit gets the same root and data type, so a default, lower, upper or
            // full-default instance owns a nested limit of the same kind.
            m_notReadyLimit = new ColumnCompNotReadyLimitType(root, type);
            RegisterNestedObject(m_notReadyLimit);
            Init();
        }

        /// <summary>
        /// constructor used for config limits
        /// </summary>
        public ColumnCompTemperatureControlType(ColumnCompClusterMethod root, ColumnCompTemperatureControlType lower, ColumnCompTemperatureControlType upper, ColumnCompTemperatureControlType fullDefault, ColumnCompTemperatureControlType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Each limit set passes its own NotReadyLimit, which keeps the nested limit tree
            // parallel to this one. All four arguments must be non-null, or the property access
            // throws.
            m_notReadyLimit = new ColumnCompNotReadyLimitType(root, lower.NotReadyLimit, upper.NotReadyLimit, fullDefault.NotReadyLimit, defaultData.NotReadyLimit);
            RegisterNestedObject(m_notReadyLimit);
            Init();
        }

        /// <summary>
        /// Converts the serializer's mode to the standby mode. Any value other than NotControlled
        /// or TemperatureSet throws, so a serialized mode outside these two cannot be loaded.
        /// </summary>
        internal static StandByTemperatureControlModeEnum MapTemperatureControlModeSerializer(Ser.ColumnCompTemperatureControlModeEnum src)
        {
            switch (src)
            {
                case Ser.ColumnCompTemperatureControlModeEnum.NotControlled:
                    return StandByTemperatureControlModeEnum.NotControlled;
                case Ser.ColumnCompTemperatureControlModeEnum.TemperatureSet:
                    return StandByTemperatureControlModeEnum.TemperatureSet;
                default:
                    throw new Exception("invalid ColumnCompTemperatureControlModeEnum");
            }
        }

        /// <summary>
        /// Reverse of the overload above, used when writing to the serializer. Unknown values throw
        /// rather than falling back to a default.
        /// </summary>
        internal static Ser.ColumnCompTemperatureControlModeEnum MapTemperatureControlModeSerializer(StandByTemperatureControlModeEnum src)
        {
            switch (src)
            {
                case StandByTemperatureControlModeEnum.NotControlled:
                    return Ser.ColumnCompTemperatureControlModeEnum.NotControlled;
                case StandByTemperatureControlModeEnum.TemperatureSet:
                    return Ser.ColumnCompTemperatureControlModeEnum.TemperatureSet;
                default:
                    throw new Exception("invalid TemperatureControlModeEnum");
            }
        }

        /// <summary>
        /// Converts a single column-compartment mode for CopyFromColumnComp. The overload is chosen
        /// by parameter type, and an unmapped value throws with the value in the message.
        /// </summary>
        internal static StandByTemperatureControlModeEnum MapTemperatureControlMode(ColumnComp.BusinessObjects.TemperatureControlModeEnum temperatureControlModeEnum)
        {
            switch (temperatureControlModeEnum)
            {
                case ColumnComp.BusinessObjects.TemperatureControlModeEnum.NotControlled:
                    return StandByTemperatureControlModeEnum.NotControlled;
                case ColumnComp.BusinessObjects.TemperatureControlModeEnum.TemperatureSet:
                    return StandByTemperatureControlModeEnum.TemperatureSet;
                default:
                    throw new Exception(string.Format("Unknown enum {0} used", temperatureControlModeEnum));
            }
        }

        /// <summary>
        /// Converts back to the single column-compartment mode for CopyToColumnComp. Unmapped
        /// values throw as in the overload above.
        /// </summary>
        internal static ColumnComp.BusinessObjects.TemperatureControlModeEnum MapTemperatureControlMode(StandByTemperatureControlModeEnum temperatureControlMode)
        {
            switch (temperatureControlMode)
            {
                case StandByTemperatureControlModeEnum.NotControlled:
                    return ColumnComp.BusinessObjects.TemperatureControlModeEnum.NotControlled;
                case StandByTemperatureControlModeEnum.TemperatureSet:
                    return ColumnComp.BusinessObjects.TemperatureControlModeEnum.TemperatureSet;
                default:
                    throw new Exception(string.Format("Unknown enum {0} used", temperatureControlMode));
            }
        }

        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // Runs after the base handling so that the capability flag reflects the newly applied
            // configuration.
            UpdateNotReadyLimitSpecified();
        }

        public StandByTemperatureControlModeEnum TemperatureControlMode
        {
            get
            {
                return m_temperatureControlMode;
            }
            set
            {
                // Raises a notification only on a real change. The OnPropertyChanged override also
                // raises TemperatureSpecified for this property.
                if (m_temperatureControlMode != value)
                {
                    m_temperatureControlMode = value;
                    OnPropertyChanged("TemperatureControlMode");
                }
            }
        }
        public double Temperature
        {
            get
            {
                return m_temperature;
            }
            set
            {
                if (m_temperature != value)
                {
                    m_temperature = value;
                    OnPropertyChanged("Temperature");
                }
            }
        }
        /// <summary>
        /// Derived from the mode, not stored. For example, NotControlled gives false, so the
        /// serializer marks the temperature as absent and CopyToColumnComp skips the setpoint.
        /// </summary>
        public bool TemperatureSpecified
        {
            get
            {
                return (TemperatureControlMode == StandByTemperatureControlModeEnum.TemperatureSet);
            }
        }
        public ColumnCompNotReadyLimitType NotReadyLimit
        {
            get
            {
                return m_notReadyLimit;
            }
        }

        /// <summary>
        /// Explicit interface member that returns the same nested instance typed as the interface.
        /// </summary>
        IColumnCompNotReadyLimit IColumnCompTemperatureControl.NotReadyLimit
        {
            get
            {
                return NotReadyLimit;
            }
        }


        
        /// <summary>
        /// Recomputes the capability flag whenever the root switches to another sub-module
        /// configuration.
        /// </summary>
        void ColumnCompClusterMethod_SelectedSubModuleConfigChanged(object sender, EventArgs e)
        {
            UpdateNotReadyLimitSpecified();
        }

        private void UpdateNotReadyLimitSpecified()
        {
            // The null check short-circuits, so with no selected sub-module config the flag is
            // false instead of throwing on SupportedCapabilities.
            NotReadyLimitSpecified = (((ColumnCompClusterMethod)Root).SelectedSubModuleConfig != null)
                && ((ColumnCompClusterMethod)Root).SelectedSubModuleConfig.SupportedCapabilities.IsNotReadyLimitSupported;
        }


        public bool NotReadyLimitSpecified
        {
            get
            {
                return m_notReadyLimitSpecified;
            }
            // Private setter, so the flag can change only through UpdateNotReadyLimitSpecified,
            // and listeners hear only real changes.
            private set
            {
                if (m_notReadyLimitSpecified != value)
                {
                    m_notReadyLimitSpecified = value;
                    OnPropertyChanged("NotReadyLimitSpecified");
                }
            }
        }


        /// <summary>
        /// Display metadata excluded from limit checks and reports. OnCopyFrom copies it, but the
        /// serializer methods do not.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Temperature_Unit
        {
            get
            {
                return m_temperatureUnit;
            }
            set
            {
                if (m_temperatureUnit != value)
                {
                    m_temperatureUnit = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Temperature_FormatString
        {
            get
            {
                return m_temperatureFormatString;
            }
            set
            {
                if (m_temperatureFormatString != value)
                {
                    m_temperatureFormatString = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Temperature_InputMask
        {
            get
            {
                return m_temperatureInputMask;
            }
            set
            {
                if (m_temperatureInputMask != value)
                {
                    m_temperatureInputMask = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Raising the derived TemperatureSpecified notification keeps bindings current. That
            // nested call uses a different name, so it does not recurse further.
            if (propertyName == "TemperatureControlMode")
            {
                OnPropertyChanged("TemperatureSpecified");
            }
        }

        protected override object CreateSerializerObject()
        {
            // Returns an empty serializer object of the matching type for the base class to work
            // with.
            return new Ser.ColumnCompTemperatureControlType();
        }

        /// <summary>
        /// src must be a ColumnCompTemperatureControlType or the cast throws. The private validity
        /// flag is copied directly because no property exposes it.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ColumnCompTemperatureControlType col = (ColumnCompTemperatureControlType)src;
            TemperatureControlMode = col.TemperatureControlMode;
            Temperature = col.Temperature;
            NotReadyLimit.CopyFrom(col.NotReadyLimit);
            m_notReadyLimitValid = col.m_notReadyLimitValid;
            Temperature_Unit = col.Temperature_Unit;
            Temperature_FormatString = col.Temperature_FormatString;
            Temperature_InputMask = col.Temperature_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.ColumnCompTemperatureControlType serCol = (Ser.ColumnCompTemperatureControlType)serObj;
            // The mode is set first because TemperatureSpecified, used in the fallback at the
            // non-infrastructure branch below, is derived from it.
            this.TemperatureControlMode = FromSerEnum<StandByTemperatureControlModeEnum>(MapTemperatureControlModeSerializer(serCol.TemperatureControlMode));
            // Validity records only whether the serialized object contained a NotReadyLimit
            // element, not whether the config supports one.
            m_notReadyLimitValid = (serCol.NotReadyLimit != null);
            if (ContainsInfrastructureData == true)
            {
                // For infrastructure data the nested limit is read only when the configuration
                // supports it, and the temperature uses only the serialized specified flag.
                if (NotReadyLimitSpecified)
                {
                    BusinessObject.FromSerObject(NotReadyLimit, serCol.NotReadyLimit);
                }
                this.Temperature = FromSerDouble(serCol.Temperature, serCol.TemperatureSpecified);
            }
            else
            {
                // Other data passes FullDefault's limit and the validity flag, so a missing
                // element can be filled from the full default instead of being left empty.
                BusinessObject.FromSerObject(NotReadyLimit, serCol.NotReadyLimit, ((ColumnCompTemperatureControlType)FullDefault).NotReadyLimit, m_notReadyLimitValid);
                // Both the serialized and the local TemperatureSpecified flags are passed together
                // with FullDefault's temperature. The local flag reflects the mode assigned above.
                this.Temperature = FromSerDouble(serCol.Temperature, serCol.TemperatureSpecified, ((ColumnCompTemperatureControlType)FullDefault).Temperature, TemperatureSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.ColumnCompTemperatureControlType serCol = (Ser.ColumnCompTemperatureControlType)serObj;
            // The nested limit is written whatever NotReadyLimitSpecified or m_notReadyLimitValid
            // say.
            serCol.NotReadyLimit = BusinessObject.ToSerObject<Ser.ColumnCompNotReadyLimitType>(NotReadyLimit);
            serCol.TemperatureControlMode = MapTemperatureControlModeSerializer(this.TemperatureControlMode);
            // The flag and the value are written separately. The temperature number is stored even
            // when the mode is NotControlled and the flag is false.
            serCol.TemperatureSpecified = TemperatureSpecified;
            serCol.Temperature = Temperature;
        }

        /// <summary>
        /// The destination's own flags decide what is copied: its NotReadyLimitSpecified gates the
        /// nested limit, and its TemperatureSpecified gates the setpoint.
        /// </summary>
        internal void CopyToColumnComp(ColumnComp.BusinessObjects.ColumnCompTemperatureControlType destTemperatureControl)
        {
            if (destTemperatureControl.NotReadyLimitSpecified == true)
            {
                NotReadyLimit.CopyToColumnComp(destTemperatureControl.NotReadyLimit);
            }

            // The mode is written before the destination's TemperatureSpecified is read on the
            // next check.
            destTemperatureControl.TemperatureControlMode = MapTemperatureControlMode(this.TemperatureControlMode);

            if (destTemperatureControl.TemperatureSpecified)
            {
                destTemperatureControl.Temperature = Temperature;
            }
        }

        /// <summary>
        /// Copies everything unconditionally. The nested limit comes first and the mode last, so
        /// the TemperatureSpecified notification fires after Temperature has been updated.
        /// </summary>
        internal void CopyFromColumnComp(ColumnComp.BusinessObjects.ColumnCompTemperatureControlType columnCompTemperatureControlType)
        {
            NotReadyLimit.CopyFromColumnComp(columnCompTemperatureControlType.NotReadyLimit);
            Temperature = columnCompTemperatureControlType.Temperature;
            TemperatureControlMode = MapTemperatureControlMode(columnCompTemperatureControlType.TemperatureControlMode);
        }

        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // Infrastructure data is refilled from the root's possible column-compartment methods
            // for this data type instead of reconciling the validity flags.
            if (ContainsInfrastructureData == true)
            {
                ColumnCompInfrastructureMethods possibleMethods = ((ColumnCompClusterMethod)Root).PossibleColumnCompMethods;
                possibleMethods.SetTemperatureControlType(this, TypeOfData);
            }
            else
            {
                // The config supports a limit but no data exists. The limit is seeded from
                // FullDefault, switched off with NotReadyLimitOn = false, and marked valid, so the
                // consistency check no longer reports it missing.
                if (NotReadyLimitSpecified && m_notReadyLimitValid == false)
                {
                    NotReadyLimit.CopyFrom(((ColumnCompTemperatureControlType)FullDefault).NotReadyLimit);
                    NotReadyLimit.NotReadyLimitOn = false;
                    m_notReadyLimitValid = true;
                }
                else if (NotReadyLimitSpecified == false && m_notReadyLimitValid == true)
                {
                    m_notReadyLimitValid = false;
                }
            }
        }

        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // Both checks take the capability and validity flags. retVal is passed by reference so
            // either check can update the overall resolution, with Add for a missing limit and
            // Remove for an unnecessary one.
            ResolutionEnum retVal = base.OnIsConsistentWithConfig(inconsistencies);
            CheckIfMissing("NotReadyLimit", ColumnCompClusterMethodResources.String_TemperatureControl_NotReadyLimit, NotReadyLimitSpecified, m_notReadyLimitValid, inconsistencies, ref retVal, ResolutionEnum.Add);
            CheckIfUnnecessary("NotReadyLimit", ColumnCompClusterMethodResources.String_TemperatureControl_NotReadyLimit, NotReadyLimitSpecified, m_notReadyLimitValid, inconsistencies, ref retVal, ResolutionEnum.Remove);
            return retVal;
        }

        internal void DoSpecificLimitCheck(IValidationContext context, List<BOValidationError> errors, ColumnComp.BusinessObjects.IColumnCompMethod lowerLimits, ColumnComp.BusinessObjects.IColumnCompMethod upperLimits)
        {
            // The nested limits are checked first, and their errors go into the same list before
            // the temperature checks.
            NotReadyLimit.DoSpecificLimitCheck(context, errors, lowerLimits, upperLimits);

            // The plumbing-table row of the selected column gives its location, which decides
            // whether the left, the right or both temperature limits apply. A location outside the
            // nine listed cases gets no temperature check.
            IPlumbingTableRow defaultRow = ((IColumnCompClusterConfig)Root.Configuration).GetPlumbingTableRow(((IColumnCompClusterMethod)Root).SelectedColumn);
            switch (defaultRow.LocationInColumnComp.Location)
            {
                case LocationInColumnCompEnum.UpperLeft: //fallthrough
                case LocationInColumnCompEnum.MiddleLeft: //fallthrough
                case LocationInColumnCompEnum.LowerLeft:
                    if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Temperature, lowerLimits.LeftTemperatureControl.Temperature, upperLimits.LeftTemperatureControl.Temperature))
                    {
                        errors.Add(ColumnCompClusterMethod.CreateValidationError<double>(
                            "Temperature", Temperature, lowerLimits.LeftTemperatureControl.Temperature, upperLimits.LeftTemperatureControl.Temperature, lowerLimits.LeftTemperatureControl.Temperature_Unit, this, Root));
                    }
                    break;
                case LocationInColumnCompEnum.UpperRight: //fallthrough
                case LocationInColumnCompEnum.MiddleRight: //fallthrough
                case LocationInColumnCompEnum.LowerRight:
                    if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Temperature, lowerLimits.RightTemperatureControl.Temperature, upperLimits.RightTemperatureControl.Temperature))
                    {
                        errors.Add(ColumnCompClusterMethod.CreateValidationError<double>(
                            "Temperature", Temperature, lowerLimits.RightTemperatureControl.Temperature, upperLimits.RightTemperatureControl.Temperature, lowerLimits.RightTemperatureControl.Temperature_Unit, this, Root));
                    }
                    break;
                // Spanning locations check the right limits first. If the setpoint fails there, a
                // single error citing the right limits is added and the left check is skipped. For
                // example, with right limits of 10–80, left limits of 10–60 and a setpoint of 90,
                // only the right error is added. With a setpoint of 70, right passes and the left
                // error is added.
                case LocationInColumnCompEnum.UpperLeftRight: //fallthrough
                case LocationInColumnCompEnum.MiddleLeftRight: //fallthrough
                case LocationInColumnCompEnum.LowerLeftRight:
                    if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Temperature, lowerLimits.RightTemperatureControl.Temperature, upperLimits.RightTemperatureControl.Temperature))
                    {
                        errors.Add(ColumnCompClusterMethod.CreateValidationError<double>(
                            "Temperature", Temperature, lowerLimits.RightTemperatureControl.Temperature, upperLimits.RightTemperatureControl.Temperature, lowerLimits.RightTemperatureControl.Temperature_Unit, this, Root));
                        break;
                    }

                    // Reached only when the setpoint is within the right limits, so this location
                    // adds at most one temperature error. As in every case, the unit comes from
                    // the lower limits.
                    if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Temperature, lowerLimits.LeftTemperatureControl.Temperature, upperLimits.LeftTemperatureControl.Temperature))
                    {
                        errors.Add(ColumnCompClusterMethod.CreateValidationError<double>(
                            "Temperature", Temperature, lowerLimits.LeftTemperatureControl.Temperature, upperLimits.LeftTemperatureControl.Temperature, lowerLimits.LeftTemperatureControl.Temperature_Unit, this, Root));
                    }
                    break;
            }
        }
    }
}
