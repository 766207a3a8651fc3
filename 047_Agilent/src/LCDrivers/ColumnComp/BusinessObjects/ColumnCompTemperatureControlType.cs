/*
 * Models one temperature control section of a column compartment method: a control mode, a set
 * temperature that applies only in TemperatureSet mode, a nested not-ready limit, and unit, format
 * and input-mask strings. The capability IsNotReadyLimitSupported flows through
 * UpdateConfigBackingFields, the private IsNotReadyLimitSupported setter and
 * UpdateNotReadyLimitSpecified. This sets NotReadyLimitSpecified at construction and again on each
 * configuration change. A separate flag, m_notReadyLimitValid, records whether the data actually
 * holds a not-ready limit. The consistency check compares it with NotReadyLimitSpecified, and
 * OnAdaptToConfig reconciles the two. Reading from the serializer differs for infrastructure data
 * and for ordinary data, where missing values fall back to FullDefault.
 */
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Generic;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary> 
    /// Represents the temperature control method settings for the column compartment
    /// </summary>
    public sealed class ColumnCompTemperatureControlType : MethodPart, IColumnCompTemperatureControl
    {
        #region Initialization

        /// <summary>
        /// The capability is read first and the specified flag is set second. The explicit second
        /// call keeps NotReadyLimitSpecified in step even when the capability equals the field's
        /// default false, because the setter then skips its own update.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            UpdateNotReadyLimitSpecified();
        }

        public ColumnCompTemperatureControlType(ColumnCompMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            m_notReadyLimit = new ColumnCompNotReadyLimitType(root, type);

            RegisterNestedObject(m_notReadyLimit);

            Init();
        }

        public ColumnCompTemperatureControlType(ColumnCompMethod root, ColumnCompTemperatureControlType lower, ColumnCompTemperatureControlType upper, ColumnCompTemperatureControlType fullDefault, ColumnCompTemperatureControlType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // The nested limit is built from the matching NotReadyLimit of each of the four bound
            // objects, so every one of them must be non-null.
            m_notReadyLimit = new ColumnCompNotReadyLimitType(root, lower.NotReadyLimit, upper.NotReadyLimit, fullDefault.NotReadyLimit, defaultData.NotReadyLimit);

            RegisterNestedObject(m_notReadyLimit);

            Init();
        }

        #endregion Initialization

        #region Config dependent members

        private void UpdateConfigBackingFields()
        {
            // Assigning through the property rather than the field lets a changed capability
            // cascade into NotReadyLimitSpecified.
            this.IsNotReadyLimitSupported = ((ColumnCompConfig)Root.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsNotReadyLimitSupported;
        }

        /// <summary>
        /// A configuration change re-reads the capability but leaves m_notReadyLimitValid alone.
        /// Any resulting mismatch is left to the consistency check and OnAdaptToConfig.
        /// </summary>
        protected override void OnConfigChange() 
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        bool IsNotReadyLimitSupported
        {
            get { return m_isNotReadyLimitSupported; }
            set
            {
                // NotReadyLimitSpecified is recomputed only when the capability actually changes.
                if (value != m_isNotReadyLimitSupported)
                {
                    m_isNotReadyLimitSupported = value;
                    UpdateNotReadyLimitSpecified();
                }
            }
        }

        #endregion Config dependent members

        #region Private conversion functions

        /// <summary>
        /// Converts the serializer's column compartment mode to the business mode enum. Any
        /// unlisted value throws.
        /// </summary>
        internal static TemperatureControlModeEnum MapTemperatureControlMode(ColumnCompTemperatureControlModeEnum src)
        {
            switch (src)
            {
                case ColumnCompTemperatureControlModeEnum.AsDetectorCell: return TemperatureControlModeEnum.AsDetectorCell;
                case ColumnCompTemperatureControlModeEnum.Combined: return TemperatureControlModeEnum.Combined;
                case ColumnCompTemperatureControlModeEnum.NotControlled: return TemperatureControlModeEnum.NotControlled;
                case ColumnCompTemperatureControlModeEnum.TemperatureSet: return TemperatureControlModeEnum.TemperatureSet;
            }

            throw new System.Exception("invalid ColumnCompTemperatureControlModeEnum");
        }

        /// <summary>
        /// This is the reverse of the mapper above, used when writing the serializer object. Any
        /// unlisted value throws.
        /// </summary>
        internal static ColumnCompTemperatureControlModeEnum MapTemperatureControlMode(TemperatureControlModeEnum src)
        {
            switch (src)
            {
                case TemperatureControlModeEnum.AsDetectorCell: return ColumnCompTemperatureControlModeEnum.AsDetectorCell;
                case TemperatureControlModeEnum.Combined: return ColumnCompTemperatureControlModeEnum.Combined;
                case TemperatureControlModeEnum.NotControlled: return ColumnCompTemperatureControlModeEnum.NotControlled;
                case TemperatureControlModeEnum.TemperatureSet: return ColumnCompTemperatureControlModeEnum.TemperatureSet;
            }

            throw new System.Exception("invalid TemperatureControlModeEnum");
        }

        #endregion Private conversion functions

        #region Properties

        public TemperatureControlModeEnum TemperatureControlMode
        {
            get { return m_temperatureControlMode; }
            set 
            {
                if (m_temperatureControlMode != value) 
                {
                    m_temperatureControlMode = value;
                    OnPropertyChanged("TemperatureControlMode");
                }
            }
        }
        private TemperatureControlModeEnum m_temperatureControlMode;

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
        private double m_temperature;

        public bool TemperatureSpecified
        {
            // The value is derived from the mode and is true only in TemperatureSet mode. For
            // example, in Combined mode it is false, so the temperature is serialized with its
            // specified flag cleared.
            get { return TemperatureControlMode == TemperatureControlModeEnum.TemperatureSet; }
        }

        public ColumnCompNotReadyLimitType NotReadyLimit
        {
            get { return m_notReadyLimit; }
        }

        IColumnCompNotReadyLimit IColumnCompTemperatureControl.NotReadyLimit
        {
            get { return NotReadyLimit; }
        }
        private readonly ColumnCompNotReadyLimitType m_notReadyLimit;
        /// <summary>
        /// This is true when the loaded serializer data had a not-ready limit element, or after
        /// OnAdaptToConfig has filled one in. It is false when neither holds.
        /// </summary>
        private bool m_notReadyLimitValid;

        private void UpdateNotReadyLimitSpecified()
        {
            // The specified flag mirrors device support exactly.
            NotReadyLimitSpecified = IsNotReadyLimitSupported;
        }

        public bool NotReadyLimitSpecified
        {
            get { return m_notReadyLimitSpecified; }
            private set
            {
                if (m_notReadyLimitSpecified != value)
                {
                    m_notReadyLimitSpecified = value;
                    OnPropertyChanged("NotReadyLimitSpecified");
                }
            }
        }
        private bool m_notReadyLimitSpecified;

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
        private string m_temperatureUnit;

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
        private string m_temperatureFormatString;

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
        private string m_temperatureInputMask;

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // TemperatureSpecified is computed from the mode, so its change notification is raised
            // whenever the mode changes.
            if (propertyName == "TemperatureControlMode") 
            {
                OnPropertyChanged("TemperatureSpecified");
            }
        }

        #endregion Properties

        #region Private members

        private bool m_isNotReadyLimitSupported;

        #endregion Private members

        #region Overrides of BusinessObject

        protected override object CreateSerializerObject()
        {
            return new LCBaseBO.Serializer.ColumnCompTemperatureControlType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var temperatureControl = (ColumnCompTemperatureControlType)src;
            
            this.TemperatureControlMode = temperatureControl.TemperatureControlMode;
            this.Temperature = temperatureControl.Temperature;
            this.NotReadyLimit.CopyFrom(temperatureControl.NotReadyLimit);
            // The validity flag is private, so it is copied directly from the source instance.
            m_notReadyLimitValid = temperatureControl.m_notReadyLimitValid;
            this.Temperature_Unit = temperatureControl.Temperature_Unit;
            this.Temperature_FormatString = temperatureControl.Temperature_FormatString;
            this.Temperature_InputMask = temperatureControl.Temperature_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var temperatureControl = (LCBaseBO.Serializer.ColumnCompTemperatureControlType)serObj;

            // The mode is set before the temperature is read, so the TemperatureSpecified used as
            // the default flag below already reflects the loaded mode.
            this.TemperatureControlMode = FromSerEnum<TemperatureControlModeEnum>(ColumnCompTemperatureControlType.MapTemperatureControlMode(temperatureControl.TemperatureControlMode));
            
            // The limit counts as present exactly when the serialized element is non-null.
            m_notReadyLimitValid = (temperatureControl.NotReadyLimit != null);

            // Infrastructure data reads the limit only if the device supports it and takes the
            // temperature with no default. Ordinary data passes FullDefault values as the fallback
            // for missing elements.
            if (ContainsInfrastructureData)
            {
                var columnCompCapability = ((ColumnCompConfig)this.Root.Configuration).DeviceCapability.SupportedColumnCompCapabilities;
                if (columnCompCapability.IsNotReadyLimitSupported)
                {
                    FromSerObject(this.NotReadyLimit, temperatureControl.NotReadyLimit);
                }

                this.Temperature = FromSerDouble(temperatureControl.Temperature, temperatureControl.TemperatureSpecified);
            }
            else
            {
                var defaults = (ColumnCompTemperatureControlType)this.FullDefault;

                FromSerObject(this.NotReadyLimit, temperatureControl.NotReadyLimit, defaults.NotReadyLimit, m_notReadyLimitValid);

                // The last argument is the business-side TemperatureSpecified, derived from the
                // mode loaded above.
                this.Temperature = FromSerDouble(temperatureControl.Temperature, temperatureControl.TemperatureSpecified, defaults.Temperature, TemperatureSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var temperatureControl = (LCBaseBO.Serializer.ColumnCompTemperatureControlType)serObj;

            // The limit is written without consulting NotReadyLimitSpecified.
            temperatureControl.NotReadyLimit = ToSerObject<LCBaseBO.Serializer.ColumnCompNotReadyLimitType>(NotReadyLimit);
            temperatureControl.TemperatureControlMode = ColumnCompTemperatureControlType.MapTemperatureControlMode(this.TemperatureControlMode);
            // The temperature is written in every mode, and the specified flag marks whether it is
            // in effect.
            temperatureControl.TemperatureSpecified = TemperatureSpecified;
            temperatureControl.Temperature = Temperature;
        }

        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            // The nested limit is skipped in the generic consistency walk when the data lacks it
            // or the configuration does not specify it. That mismatch is reported by
            // OnIsConsistentWithConfig instead.
            if (object.ReferenceEquals(nestedObject, this.NotReadyLimit))
            {
                if (!m_notReadyLimitValid || !NotReadyLimitSpecified)
                {
                    return true;
                }
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            var result = base.OnIsConsistentWithConfig(inconsistencies);

            // The cast assumes the root is a ColumnCompMethod.
            var colCompMethod = (ColumnCompMethod)this.Root; 

            var displayName = ColumnCompMethodResources.String_LeftTemperatureControl_NotReadyLimit;
            // The display name depends on which of the root's two controls this instance is. An
            // instance that is neither throws, and the initial assignment matches the left branch.
            if (ReferenceEquals(this, colCompMethod.LeftTemperatureControl))
            {
                displayName = ColumnCompMethodResources.String_LeftTemperatureControl_NotReadyLimit;
            }
            else if (ReferenceEquals(this, colCompMethod.RightTemperatureControl))
            {
                displayName = ColumnCompMethodResources.String_RightTemperatureControl_NotReadyLimit;
            }
            else
            {
                throw new System.Exception("Unknown instance of ColumnCompNotReadyLimitType");
            }

            // A limit that is required but missing is reported as automatically resolvable.
            CheckIfMissing("NotReadyLimit", displayName, NotReadyLimitSpecified, m_notReadyLimitValid, inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            // A limit that is present but not supported is resolvable when it is switched on and
            // reported as Ok when it is off.
            CheckIfUnnecessary("NotReadyLimit", displayName, NotReadyLimitSpecified, m_notReadyLimitValid, inconsistencies, ref result, NotReadyLimit.NotReadyLimitOn ? ResolutionEnum.AutomaticallyResolvable : ResolutionEnum.Ok);

            return result;
        }

        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // NotReadyLimit
            if (NotReadyLimitSpecified && !m_notReadyLimitValid)
            {
                if (!ContainsInfrastructureData)
                {
                    bool isNotReadyLimitSupported = ((ColumnCompDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsNotReadyLimitSupported;
                    if (isNotReadyLimitSupported)
                    {
                        NotReadyLimit.CopyFrom(((ColumnCompTemperatureControlType)this.FullDefault).NotReadyLimit);
                    }
                }

                // The adapted limit is left switched off, whatever the default or infrastructure
                // values held.
                NotReadyLimit.NotReadyLimitOn = false;

                m_notReadyLimitValid = true;
            }
            else if (!NotReadyLimitSpecified && m_notReadyLimitValid)
            {
                // When a limit is present but no longer specified, only the flag is cleared and
                // the limit's values stay in place.
                m_notReadyLimitValid = false;
            }
        }

        #endregion Overrides of BusinessObject
    }
}
