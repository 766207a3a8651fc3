/*
 * Holds the temperature-control settings of a column compartment cluster method: control mode,
 * setpoint temperature, a nested not-ready limit and the display strings for the temperature.
 * NotReadyLimitSpecified follows the capabilities of the root method's selected sub-module config.
 * It is recomputed at construction, on configuration change and whenever the root raises
 * SelectedSubModuleConfigChanged. Data moves in both directions between this object and the
 * serializer object, and between this object and a single column compartment business object, with
 * the static functions converting among three control-mode enum types. The private
 * m_notReadyLimitValid flag records whether the stored not-ready limit holds real data. It is set
 * while loading and copying, reconciled in OnAdaptToConfig and reported in the consistency check.
 * The limit check picks left or right compartment limits from the selected column's plumbing
 * location.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class ColumnCompTemperatureControlType : MethodPart, IColumnCompTemperatureControl
    {
        #region construction / initialization
        /// <summary>
        /// Runs last in both constructors, after m_notReadyLimit exists and is registered, because
        /// it sets NotReadyLimitSpecified and raises a change notification. Both constructors
        /// assume Root is a ColumnCompClusterMethod; the subscription makes later sub-module
        /// selection changes recompute the flag.
        /// </summary>
        private void Init()
        {
            UpdateNotReadyLimitSpecified();

            ((ColumnCompClusterMethod)Root).SelectedSubModuleConfigChanged += ColumnCompClusterMethod_SelectedSubModuleConfigChanged;
        }

        /// <summary>
        /// Builds a data instance of the given DataType; the nested not-ready limit gets the same
        /// root and type and is registered as a nested object before Init runs.
        /// </summary>
        public ColumnCompTemperatureControlType(ColumnCompClusterMethod root, DataType type)
            : base(root, type)
        {
            m_notReadyLimit = new ColumnCompNotReadyLimitType(root, type);
            RegisterNestedObject(m_notReadyLimit);
            Init();
        }

        /// <summary>
        /// Builds the nested limit from the NotReadyLimit of each of the four reference objects, so
        /// lower, upper, fullDefault and defaultData must all be non-null, or this throws
        /// NullReferenceException.
        /// </summary>
        public ColumnCompTemperatureControlType(ColumnCompClusterMethod root, ColumnCompTemperatureControlType lower, ColumnCompTemperatureControlType upper, ColumnCompTemperatureControlType fullDefault, ColumnCompTemperatureControlType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            m_notReadyLimit = new ColumnCompNotReadyLimitType(root,
                                                              lower.NotReadyLimit,
                                                              upper.NotReadyLimit,
                                                              fullDefault.NotReadyLimit,
                                                              defaultData.NotReadyLimit);
            RegisterNestedObject(m_notReadyLimit);
            Init();
        }
        #endregion

        #region static mapping functions
        /// <summary>
        /// Serializer enum to StandBy enum; only NotControlled and TemperatureSet are mapped, by
        /// name, and any other value throws a plain Exception. The overload is chosen by the
        /// argument's enum type.
        /// </summary>
        internal static StandByTemperatureControlModeEnum MapTemperatureControlModeSerializer(ColumnCompTemperatureControlModeEnum src)
        {
            switch (src)
            {
                case ColumnCompTemperatureControlModeEnum.NotControlled:
                    return StandByTemperatureControlModeEnum.NotControlled;
                case ColumnCompTemperatureControlModeEnum.TemperatureSet:
                    return StandByTemperatureControlModeEnum.TemperatureSet;
                default:
                    throw new Exception("invalid ColumnCompTemperatureControlModeEnum");
            }
        }

        /// <summary>
        /// Reverse of the overload above, used when loading from the serializer object; unmapped
        /// values throw.
        /// </summary>
        internal static ColumnCompTemperatureControlModeEnum MapTemperatureControlModeSerializer(StandByTemperatureControlModeEnum src)
        {
            switch (src)
            {
                case StandByTemperatureControlModeEnum.NotControlled:
                    return ColumnCompTemperatureControlModeEnum.NotControlled;
                case StandByTemperatureControlModeEnum.TemperatureSet:
                    return ColumnCompTemperatureControlModeEnum.TemperatureSet;
                default:
                    throw new Exception("invalid TemperatureControlModeEnum");
            }
        }

        /// <summary>
        /// Converts between the ColumnComp TemperatureControlModeEnum and the StandBy enum for
        /// CopyToColumnComp and CopyFromColumnComp; the message names the unknown value.
        /// </summary>
        internal static StandByTemperatureControlModeEnum MapTemperatureControlMode(TemperatureControlModeEnum temperatureControlModeEnum)
        {
            switch (temperatureControlModeEnum)
            {
                case TemperatureControlModeEnum.NotControlled:
                    return StandByTemperatureControlModeEnum.NotControlled;
                case TemperatureControlModeEnum.TemperatureSet:
                    return StandByTemperatureControlModeEnum.TemperatureSet;
                default:
                    throw new Exception(string.Format("Unknown enum {0} used", temperatureControlModeEnum));
            }
        }

        internal static TemperatureControlModeEnum MapTemperatureControlMode(StandByTemperatureControlModeEnum temperatureControlMode)
        {
            switch (temperatureControlMode)
            {
                case StandByTemperatureControlModeEnum.NotControlled:
                    return TemperatureControlModeEnum.NotControlled;
                case StandByTemperatureControlModeEnum.TemperatureSet:
                    return TemperatureControlModeEnum.TemperatureSet;
                default:
                    throw new Exception(string.Format("Unknown enum {0} used", temperatureControlMode));
            }
        }
        #endregion

        #region configuration
        /// <summary>
        /// The base handling runs first, so NotReadyLimitSpecified is recomputed against the
        /// configuration as the base leaves it.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();

            UpdateNotReadyLimitSpecified();
        }
        #endregion


        #region Temperature control
        private StandByTemperatureControlModeEnum m_temperatureControlMode;
        public StandByTemperatureControlModeEnum TemperatureControlMode
        {
            get { return m_temperatureControlMode; }
            set
            {
                // Notifies only on a real change; the OnPropertyChanged override then also raises
                // TemperatureSpecified.
                if (m_temperatureControlMode != value)
                {
                    m_temperatureControlMode = value;
                    OnPropertyChanged("TemperatureControlMode");
                }
            }
        }

        private double m_temperature;
        public double Temperature
        {
            get { return m_temperature; }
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
        /// Has no backing field: it is true only in TemperatureSet mode, so its notification comes
        /// from the OnPropertyChanged override when the mode changes.
        /// </summary>
        public bool TemperatureSpecified
        {
            get { return TemperatureControlMode == StandByTemperatureControlModeEnum.TemperatureSet; }
        }

        private readonly ColumnCompNotReadyLimitType m_notReadyLimit;
        public ColumnCompNotReadyLimitType NotReadyLimit
        {
            get { return m_notReadyLimit; }
        }

        /// <summary>
        /// Explicit interface member returning the same nested object typed as the interface.
        /// </summary>
        IColumnCompNotReadyLimit IColumnCompTemperatureControl.NotReadyLimit
        {
            get { return NotReadyLimit; }
        }

        /// <summary>
        /// True when the stored not-ready limit holds meaningful data. Loading sets it from whether
        /// the serializer source had a NotReadyLimit element. OnAdaptToConfig sets or clears it,
        /// and the consistency check compares it with NotReadyLimitSpecified.
        /// </summary>
        private bool m_notReadyLimitValid;

        private void ColumnCompClusterMethod_SelectedSubModuleConfigChanged(object sender, EventArgs e)
        {
            UpdateNotReadyLimitSpecified();
        }

        private void UpdateNotReadyLimitSpecified()
        {
            // Root is cast on every call, so it must stay a ColumnCompClusterMethod.
            SubModuleConfigType selectedSubModuleConfig = ((ColumnCompClusterMethod)Root).SelectedSubModuleConfig;

            // Null selection yields false; otherwise the selected config's
            // IsNotReadyLimitSupported capability decides.
            NotReadyLimitSpecified = selectedSubModuleConfig != null && selectedSubModuleConfig.SupportedCapabilities.IsNotReadyLimitSupported;
        }

        private bool m_notReadyLimitSpecified;
        public bool NotReadyLimitSpecified
        {
            get { return m_notReadyLimitSpecified; }
            // Private setter: only UpdateNotReadyLimitSpecified changes the flag, and OnCopyFrom
            // does not copy it because it is derived from the root's selection.
            private set
            {
                if (m_notReadyLimitSpecified != value)
                {
                    m_notReadyLimitSpecified = value;
                    OnPropertyChanged("NotReadyLimitSpecified");
                }
            }
        }

        #endregion

        #region Units, Name, Format, Input Masks

        private string m_temperatureUnit;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_Unit
        {
            get { return m_temperatureUnit; }
            set
            {
                if (m_temperatureUnit != value)
                {
                    m_temperatureUnit = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }
        }


        private string m_temperatureFormatString;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_FormatString
        {
            get { return m_temperatureFormatString; }
            set
            {
                if (m_temperatureFormatString != value)
                {
                    m_temperatureFormatString = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }
        }

        private string m_temperatureInputMask;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_InputMask
        {
            get { return m_temperatureInputMask; }
            set
            {
                if (m_temperatureInputMask != value)
                {
                    m_temperatureInputMask = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }
        }
        #endregion

        /// <summary>
        /// The nested call passes "TemperatureSpecified", which does not match the test, so the
        /// recursion stops after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "TemperatureControlMode")
            {
                OnPropertyChanged("TemperatureSpecified");
            }
        }

        protected override object CreateSerializerObject()
        {
            // The serializer class has the same simple name as this class, hence the fully
            // qualified name.
            return new Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is a different business object type.
            ColumnCompTemperatureControlType srcObject = (ColumnCompTemperatureControlType)src;

            TemperatureControlMode = srcObject.TemperatureControlMode;
            Temperature = srcObject.Temperature;
            // The readonly nested limit is copied into, not replaced, so the registered nested
            // object stays the same instance.
            NotReadyLimit.CopyFrom(srcObject.NotReadyLimit);
            m_notReadyLimitValid = srcObject.m_notReadyLimitValid;
            Temperature_Unit = srcObject.Temperature_Unit;
            Temperature_FormatString = srcObject.Temperature_FormatString;
            Temperature_InputMask = srcObject.Temperature_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType source = (Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType)serObj;
            // The mode is set first because TemperatureSpecified, read in the else branch below,
            // depends on it.
            TemperatureControlMode = FromSerEnum<StandByTemperatureControlModeEnum>(MapTemperatureControlModeSerializer(source.TemperatureControlMode));

            // Presence of the element is recorded before branching; both branches and later
            // OnAdaptToConfig rely on it.
            m_notReadyLimitValid = source.NotReadyLimit != null;
            if (ContainsInfrastructureData)
            {
                // Infrastructure data loads the limit only when the selected sub-module supports
                // it and takes the temperature with the source's own specified flag.
                if (NotReadyLimitSpecified)
                {
                    FromSerObject(NotReadyLimit, source.NotReadyLimit);
                }
                Temperature = FromSerDouble(source.Temperature, source.TemperatureSpecified);
            }
            else
            {
                // Method data passes FullDefault's NotReadyLimit and Temperature as extra
                // arguments, along with m_notReadyLimitValid and this object's
                // TemperatureSpecified as flags.
                FromSerObject(NotReadyLimit, source.NotReadyLimit, ((ColumnCompTemperatureControlType)FullDefault).NotReadyLimit, m_notReadyLimitValid);
                Temperature = FromSerDouble(source.Temperature, source.TemperatureSpecified, ((ColumnCompTemperatureControlType)FullDefault).Temperature, TemperatureSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ColumnCompTemperatureControlType source = this;
            Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType destination = (Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType)serObj;

            // The limit and the temperature are written regardless of NotReadyLimitSpecified or
            // mode; TemperatureSpecified tells readers whether Temperature applies.
            destination.NotReadyLimit = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType>(source.NotReadyLimit);
            destination.TemperatureControlMode = MapTemperatureControlModeSerializer(source.TemperatureControlMode);
            destination.TemperatureSpecified = source.TemperatureSpecified;
            destination.Temperature = source.Temperature;
        }

        /// <summary>
        /// Copies toward a single column compartment object, skipping the limit and temperature
        /// where the destination reports them unspecified. The TemperatureSpecified check comes
        /// after the mode assignment, so it sees the destination with its updated mode.
        /// </summary>
        internal void CopyToColumnComp(Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompTemperatureControlType destTemperatureControl)
        {
            if (destTemperatureControl.NotReadyLimitSpecified)
            {
                NotReadyLimit.CopyToColumnComp(destTemperatureControl.NotReadyLimit);
            }
            destTemperatureControl.TemperatureControlMode = MapTemperatureControlMode(TemperatureControlMode);
            if (destTemperatureControl.TemperatureSpecified)
            {
                destTemperatureControl.Temperature = Temperature;
            }
        }

        /// <summary>
        /// Copies all three parts unconditionally; mode values outside the two mapped members
        /// throw.
        /// </summary>
        internal void CopyFromColumnComp(Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompTemperatureControlType columnCompTemperatureControlType)
        {
            NotReadyLimit.CopyFromColumnComp(columnCompTemperatureControlType.NotReadyLimit);
            Temperature = columnCompTemperatureControlType.Temperature;
            TemperatureControlMode = MapTemperatureControlMode(columnCompTemperatureControlType.TemperatureControlMode);
        }

        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // Infrastructure data is filled by the root's PossibleColumnCompMethods for this
            // object's TypeOfData instead of the reconciliation below.
            if (ContainsInfrastructureData)
            {
                ColumnCompInfrastructureMethods columnCompInfrastructureMethods = ((ColumnCompClusterMethod)Root).PossibleColumnCompMethods;
                columnCompInfrastructureMethods.SetTemperatureControlType(this, TypeOfData);
            }
            else
            {
                // Limit newly supported but holding no valid data: take FullDefault's limit,
                // switch it off, and mark it valid. A sub-module selection with support turns this
                // path on once; later calls skip it.
                if (NotReadyLimitSpecified && !m_notReadyLimitValid)
                {
                    NotReadyLimit.CopyFrom(((ColumnCompTemperatureControlType)FullDefault).NotReadyLimit);
                    NotReadyLimit.NotReadyLimitOn = false;
                    m_notReadyLimitValid = true;
                }
                else
                {
                    // Limit no longer supported but still marked valid: only the flag is cleared,
                    // and the stored values stay in place.
                    if (!NotReadyLimitSpecified && m_notReadyLimitValid)
                    {
                        m_notReadyLimitValid = false;
                    }
                }
            }
        }

        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum res = base.OnIsConsistentWithConfig(inconsistencies);

            // Both checks receive the same pair of flags, NotReadyLimitSpecified and
            // m_notReadyLimitValid. The missing case is tagged AutomaticallyResolvable, the
            // unnecessary case ManualResolutionRequired, and res is passed by ref so each check
            // can update the returned resolution.
            CheckIfMissing("NotReadyLimit", Resources.ColumnCompClusterMethodResources.String_TemperatureControl_NotReadyLimit, NotReadyLimitSpecified, m_notReadyLimitValid, inconsistencies, ref res, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("NotReadyLimit", Resources.ColumnCompClusterMethodResources.String_TemperatureControl_NotReadyLimit, NotReadyLimitSpecified, m_notReadyLimitValid, inconsistencies, ref res, ResolutionEnum.ManualResolutionRequired);

            return res;
        }

        internal void DoSpecificLimitCheck(IValidationContext context, List<BOValidationError> errors, IColumnCompMethod lowerLimits, IColumnCompMethod upperLimits)
        {
            // The nested limit is checked first with the same limit methods, so its errors come
            // before any temperature error in the list.
            NotReadyLimit.DoSpecificLimitCheck(context, errors, lowerLimits, upperLimits);

            // .. We also need the column location to determine the respective column temperature control
            IPlumbingTableRow row = ((IColumnCompClusterConfig)Root.Configuration).GetPlumbingTableRow(((IColumnCompClusterMethod)Root).SelectedColumn);

            // Left locations use LeftTemperatureControl limits, right locations the right ones,
            // and the unit is always taken from the lower-limit object. Locations not listed here
            // add no temperature error.
            switch (row.LocationInColumnComp.Location)
            {
                case LocationInColumnCompEnum.UpperLeft:
                case LocationInColumnCompEnum.MiddleLeft:
                case LocationInColumnCompEnum.LowerLeft:
                    if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Temperature, lowerLimits.LeftTemperatureControl.Temperature, upperLimits.LeftTemperatureControl.Temperature))
                    {
                        errors.Add(ColumnCompClusterMethod.CreateValidationError("Temperature",
                                                                        Temperature,
                                                                        lowerLimits.LeftTemperatureControl.Temperature,
                                                                        upperLimits.LeftTemperatureControl.Temperature,
                                                                        lowerLimits.LeftTemperatureControl.Temperature_Unit,
                                                                        this,
                                                                        Root));
                    }
                    break;
                case LocationInColumnCompEnum.UpperRight:
                case LocationInColumnCompEnum.MiddleRight:
                case LocationInColumnCompEnum.LowerRight:
                    if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Temperature, lowerLimits.RightTemperatureControl.Temperature, upperLimits.RightTemperatureControl.Temperature))
                    {
                        errors.Add(ColumnCompClusterMethod.CreateValidationError("Temperature",
                                                                        Temperature,
                                                                        lowerLimits.RightTemperatureControl.Temperature,
                                                                        upperLimits.RightTemperatureControl.Temperature,
                                                                        lowerLimits.RightTemperatureControl.Temperature_Unit,
                                                                        this,
                                                                        Root));
                    }
                    break;
                case LocationInColumnCompEnum.UpperLeftRight:
                case LocationInColumnCompEnum.MiddleLeftRight:
                case LocationInColumnCompEnum.LowerLeftRight:
                    // Spanning both sides, the right limits are checked first and the left only if
                    // the right pass, so at most one error is added. Example: right 10–80, left
                    // 20–60, Temperature 70 passes right, fails left, and the error carries bounds
                    // 20 and 60.
                    if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Temperature, lowerLimits.RightTemperatureControl.Temperature, upperLimits.RightTemperatureControl.Temperature))
                    {
                        errors.Add(ColumnCompClusterMethod.CreateValidationError("Temperature",
                                                                        Temperature,
                                                                        lowerLimits.RightTemperatureControl.Temperature,
                                                                        upperLimits.RightTemperatureControl.Temperature,
                                                                        lowerLimits.RightTemperatureControl.Temperature_Unit,
                                                                        this,
                                                                        Root));
                    }
                    else if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Temperature, lowerLimits.LeftTemperatureControl.Temperature, upperLimits.LeftTemperatureControl.Temperature))
                    {
                        errors.Add(ColumnCompClusterMethod.CreateValidationError("Temperature",
                                                                        Temperature,
                                                                        lowerLimits.LeftTemperatureControl.Temperature,
                                                                        upperLimits.LeftTemperatureControl.Temperature,
                                                                        lowerLimits.LeftTemperatureControl.Temperature_Unit,
                                                                        this,
                                                                        Root));
                    }
                    break;
            }
        }
    }
}
