/*
 * Describes what a DAD module supports: its device type, peak width range, slit range, number of
 * analog output channels and a set of feature flags. Values arrive by copying from another
 * instance (OnCopyFrom) or from the generated serializer object (OnCopyFromSerializer). Most
 * setters are private, so outside code can only set IsCellTagRequired and
 * IsExtendedCellInfoSupported directly. Each setter raises a change notification only when the
 * value really changes. The OnPropertyChanged override then also notifies the derived read-only
 * properties (IsCEDad, IsAnalogOutputSupported, Is2ndAnalogOutputSupported, IsSlitWidthSupported)
 * that depend on the changed value.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// For each property value, check that the configuration
    /// file schema inherits from the current instrument driver RootSupportedDadCapabilitiesType.
    /// That is, this type is not allowed to contain fewer properties and the types for each value should be the same.
    /// You may add new properties to this type (since this type inherits from the current instrument driver).
    /// 
    /// This type implements the interface ISupportedDadCapabilities.
    /// </summary>
    public sealed class SupportedDadCapabilitiesType : DeviceCapabilitiesPart, ISupportedDadCapabilities
    {
        /// <summary>
        /// Backing fields for the properties below; several derived properties are computed from
        /// them rather than stored.
        /// </summary>
        private DeviceTypeEnum m_deviceType;
        private PeakwidthRangeEnum m_peakwidthRange;
        private bool m_isExternalContactsBoardSupported;
        private bool m_isSpectraAcquisitionSupported;
        private bool m_isLampTagSupported;
        private bool m_isCellTagSupported;
        private bool m_isSignalNormalizationSupported;
        private bool m_isTemperatureControlSupported;
        private bool m_isVisLampSupported;
        /// <summary>
        /// Also backs IsAnalogOutputSupported and Is2ndAnalogOutputSupported, which are computed
        /// from this count.
        /// </summary>
        private int m_numberOfAnalogOutputChannels;
        private SlitRangeEnum m_slitRange;
        private bool m_isHighBrightnessLampSupported;
        private bool m_isCellTagRequired;
        private bool m_isExtendedCellInfoSupported;
        private bool m_isHolmiumTestSupportedField;

        public SupportedDadCapabilitiesType(DadDeviceCapabilities root) : base(root)
        {
        }

        #region Convert to/from serializer types

        /// <summary>
        /// Translates the serializer enum to this assembly's enum member by member, so the mapping
        /// does not depend on the two enums having equal underlying values.
        /// </summary>
        private static DeviceTypeEnum MapDeviceType(Serializer.DeviceTypeEnum src)
        {
            switch (src)
            {
                case Serializer.DeviceTypeEnum.Mwd: return DeviceTypeEnum.Mwd;
                case Serializer.DeviceTypeEnum.CEDad: return DeviceTypeEnum.CEDad;
                case Serializer.DeviceTypeEnum.Dad: return DeviceTypeEnum.Dad;
                // Any serializer value not listed above, such as one added to the schema later,
                // stops the load with a plain Exception instead of being stored.
                default: throw new Exception("Invalid device type");
            }
        }

        /// <summary>
        /// Reverse direction of the mapping above, with the same rule: an unlisted value throws.
        /// </summary>
        private static Serializer.DeviceTypeEnum MapDeviceType(DeviceTypeEnum src)
        {
            switch (src)
            {
                case DeviceTypeEnum.Mwd: return Serializer.DeviceTypeEnum.Mwd;
                case DeviceTypeEnum.CEDad: return Serializer.DeviceTypeEnum.CEDad;
                case DeviceTypeEnum.Dad: return Serializer.DeviceTypeEnum.Dad;
                default: throw new Exception("Invalid device type");
            }
        }

        /// <summary>
        /// Peak width ranges map one to one across the four listed members; anything else throws.
        /// </summary>
        private static PeakwidthRangeEnum MapPeakWidthRange(Serializer.PeakwidthRangeEnum src)
        {
            switch (src)
            {
                case Serializer.PeakwidthRangeEnum.Item0_to_7: return PeakwidthRangeEnum.Item0_to_7;
                case Serializer.PeakwidthRangeEnum.Item1_to_7: return PeakwidthRangeEnum.Item1_to_7;
                case Serializer.PeakwidthRangeEnum.Item2_to_7: return PeakwidthRangeEnum.Item2_to_7;
                case Serializer.PeakwidthRangeEnum.Item3_to_7: return PeakwidthRangeEnum.Item3_to_7;
                default: throw new Exception("Invalid PeakWidthRange");
            }
        }

        private static Serializer.PeakwidthRangeEnum MapPeakWidthRange(PeakwidthRangeEnum src)
        {
            switch (src)
            {
                case PeakwidthRangeEnum.Item0_to_7: return Serializer.PeakwidthRangeEnum.Item0_to_7;
                case PeakwidthRangeEnum.Item1_to_7: return Serializer.PeakwidthRangeEnum.Item1_to_7;
                case PeakwidthRangeEnum.Item2_to_7: return Serializer.PeakwidthRangeEnum.Item2_to_7;
                case PeakwidthRangeEnum.Item3_to_7: return Serializer.PeakwidthRangeEnum.Item3_to_7;
                default: throw new Exception("Invalid PeakWidthRange");
            }
        }

        /// <summary>
        /// Slit ranges map across three members, including NoSlit, which IsSlitWidthSupported
        /// checks for.
        /// </summary>
        private static SlitRangeEnum MapSlitRange(Serializer.SlitRangeEnum src)
        {
            switch (src)
            {
                case Serializer.SlitRangeEnum.Item1mmTo16mm: return SlitRangeEnum.Item1mmTo16mm;
                case Serializer.SlitRangeEnum.Item1mmTo8mm: return SlitRangeEnum.Item1mmTo8mm;
                case Serializer.SlitRangeEnum.NoSlit: return SlitRangeEnum.NoSlit;
                default: throw new Exception("Invalid SlitRange");
            }
        }

        private static Serializer.SlitRangeEnum MapSlitRange(SlitRangeEnum src)
        {
            switch (src)
            {
                case SlitRangeEnum.Item1mmTo16mm: return Serializer.SlitRangeEnum.Item1mmTo16mm;
                case SlitRangeEnum.Item1mmTo8mm: return Serializer.SlitRangeEnum.Item1mmTo8mm;
                case SlitRangeEnum.NoSlit: return Serializer.SlitRangeEnum.NoSlit;
                default: throw new Exception("Invalid SlitRange");
            }
        }

        #endregion

        /// <summary>
        ///Indicates the type of device.
        /// </summary>
        public DeviceTypeEnum DeviceType
        {
            get { return m_deviceType; }
            // Private setter: the value can only be changed through the copy methods of this
            // class.
            private set
            {
                // Comparing before assigning means that copying an equal value raises no
                // PropertyChanged event, so listeners only hear about real changes.
                if (m_deviceType != value)
                {
                    m_deviceType = value;
                    OnPropertyChanged("DeviceType");
                }
            }
        }

        /// <summary>
        ///If true, this device includes external contacts.
        /// </summary>
        public bool IsExternalContactsBoardSupported
        {
            get { return m_isExternalContactsBoardSupported; }
            private set
            {
                if (m_isExternalContactsBoardSupported != value)
                {
                    m_isExternalContactsBoardSupported = value;
                    OnPropertyChanged("IsExternalContactsBoardSupported");
                }
            }
        }

        public bool IsSpectraAcquisitionSupported
        {
            get { return m_isSpectraAcquisitionSupported; }
            private set
            {
                if (m_isSpectraAcquisitionSupported != value)
                {
                    m_isSpectraAcquisitionSupported = value;
                    OnPropertyChanged("IsSpectraAcquisitionSupported");
                }
            }
        }

        /// <summary>
        ///Gets the minimum peakwidth supported by this device.
        /// </summary>
        public PeakwidthRangeEnum PeakwidthRange
        {
            get { return m_peakwidthRange; }
            private set
            {
                if (m_peakwidthRange != value)
                {
                    m_peakwidthRange = value;
                    OnPropertyChanged("PeakwidthRange");
                }
            }
        }

        /// <summary>
        /// Derived from the channel count: for example, 1 channel makes this true and
        /// Is2ndAnalogOutputSupported false, and 0 channels makes both false.
        /// </summary>
        public bool IsAnalogOutputSupported
        {
            get { return m_numberOfAnalogOutputChannels > 0; }
        }

        public bool Is2ndAnalogOutputSupported
        {
            get { return m_numberOfAnalogOutputChannels > 1; }
        }

        public bool IsLampTagSupported
        {
            get { return m_isLampTagSupported; }
            private set
            {
                if (m_isLampTagSupported != value)
                {
                    m_isLampTagSupported = value;
                    OnPropertyChanged("IsLampTagSupported");
                }
            }
        }

        public bool IsCellTagSupported
        {
            get { return m_isCellTagSupported; }
            private set
            {
                if (m_isCellTagSupported != value)
                {
                    m_isCellTagSupported = value;
                    OnPropertyChanged("IsCellTagSupported");
                }
            }
        }

        /// <summary>
        ///Indicates whether firmware requries a CellTag to be specified when inserting a CeDAD cell.
        /// </summary>
        public bool IsCellTagRequired
        {
            get { return m_isCellTagRequired; }
            // Unlike most properties here, this setter is public, so callers outside the copy
            // methods can change it; it still notifies only on a real change.
            set
            {
                if (m_isCellTagRequired != value)
                {
                    m_isCellTagRequired = value;
                    OnPropertyChanged("IsCellTagRequired");
                }
            }
        }

        /// <summary>
        ///Indicates whether the CeDAD cell TagInformation query returns extended cell information.
        /// </summary>
        public bool IsExtendedCellInfoSupported
        {
            get { return m_isExtendedCellInfoSupported; }
            set
            {
                if (m_isExtendedCellInfoSupported != value)
                {
                    m_isExtendedCellInfoSupported = value;
                    OnPropertyChanged("IsExtendedCellInfoSupported");
                }
            }
        }

        public bool IsSignalNormalizationSupported
        {
            get { return m_isSignalNormalizationSupported; }
            private set
            {
                if (m_isSignalNormalizationSupported != value)
                {
                    m_isSignalNormalizationSupported = value;
                    OnPropertyChanged("IsSignalNormalizationSupported");
                }
            }
        }

        public bool IsTemperatureControlSupported
        {
            get { return m_isTemperatureControlSupported; }
            private set
            {
                if (m_isTemperatureControlSupported != value)
                {
                    m_isTemperatureControlSupported = value;
                    OnPropertyChanged("IsTemperatureControlSupported");
                }
            }
        }

        public bool IsVisLampSupported
        {
            get { return m_isVisLampSupported; }
            private set
            {
                if (m_isVisLampSupported != value)
                {
                    m_isVisLampSupported = value;
                    OnPropertyChanged("IsVisLampSupported");
                }
            }
        }

        /// <summary>
        /// Gets the number of analog output channels that are supported by this module.
        /// </summary>
        public int NumberOfAnalogOutputChannels
        {
            get { return m_numberOfAnalogOutputChannels; }
            private set
            {
                if (m_numberOfAnalogOutputChannels != value)
                {
                    m_numberOfAnalogOutputChannels = value;
                    OnPropertyChanged("NumberOfAnalogOutputChannels");
                }
            }
        }

        /// <summary>
        ///Indicates the range of flowcell slits supported by this instrument.
        /// </summary>
        public SlitRangeEnum SlitRange
        {
            get { return m_slitRange; }
            private set
            {
                if (m_slitRange != value)
                {
                    m_slitRange = value;
                    OnPropertyChanged("SlitRange");
                }
            }
        }

        public bool IsHighBrightnessLampSupported
        {
            get { return m_isHighBrightnessLampSupported; }
            private set
            {
                if (m_isHighBrightnessLampSupported != value)
                {
                    m_isHighBrightnessLampSupported = value;
                    OnPropertyChanged("IsHighBrightnessLampSupported");
                }
            }
        }

        /// <summary>
        ///Returns true if this device supports the holmium test
        /// </summary>
        public bool IsHolmiumTestSupported
        {
            get { return m_isHolmiumTestSupportedField; }
            private set
            {
                if (m_isHolmiumTestSupportedField != value)
                {
                    m_isHolmiumTestSupportedField = value;
                    OnPropertyChanged("IsHolmiumTestSupported");
                }
            }
        }

        /// <summary>
        ///Indicates if the DAD is CEDAD type.
        /// </summary>
        public bool IsCEDad
        {
            // Derived from DeviceType, so it has no setter; its change notification comes from
            // OnPropertyChanged when DeviceType changes.
            get { return (this.DeviceType == DeviceTypeEnum.CEDad); }
        }

        /// <summary>
        /// Indicates whether the flowcell slit width can be changed or queried.
        /// </summary>
        public bool IsSlitWidthSupported
        {
            // True for every slit range except NoSlit; it is refreshed whenever SlitRange changes.
            get { return SlitRange != SlitRangeEnum.NoSlit; }
        }


        /// <summary>
        /// Adds notifications for derived properties: a change to a stored property also announces
        /// the read-only properties computed from it.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification for the changed property is raised first, and the dependent
            // ones follow.
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                // The nested calls re-enter this override with a derived name, hit the default
                // branch and stop there, so there is no loop.
                case "DeviceType":
                    OnPropertyChanged("IsCEDad");
                    break;
                case "NumberOfAnalogOutputChannels":
                    OnPropertyChanged("IsAnalogOutputSupported");
                    OnPropertyChanged("Is2ndAnalogOutputSupported");
                    break;
                case "SlitRange":
                    OnPropertyChanged("IsSlitWidthSupported");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Copies every stored value through the setters, so each real change raises its own
        /// notification and the notifications for its dependents.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // src must be a SupportedDadCapabilitiesType; any other type makes the cast throw
            // InvalidCastException before anything is copied.
            SupportedDadCapabilitiesType rhs = (SupportedDadCapabilitiesType) src;

            // Derived properties are not copied; they follow from DeviceType, SlitRange and
            // NumberOfAnalogOutputChannels.
            this.DeviceType = rhs.DeviceType;
            this.IsExternalContactsBoardSupported = rhs.IsExternalContactsBoardSupported;
            this.IsSpectraAcquisitionSupported = rhs.IsSpectraAcquisitionSupported;
            this.PeakwidthRange = rhs.PeakwidthRange;
            this.IsLampTagSupported = rhs.IsLampTagSupported;
            this.IsCellTagSupported = rhs.IsCellTagSupported;
            this.IsCellTagRequired = rhs.IsCellTagRequired;
            this.IsExtendedCellInfoSupported = rhs.IsExtendedCellInfoSupported;
            this.IsSignalNormalizationSupported = rhs.IsSignalNormalizationSupported;
            this.IsTemperatureControlSupported = rhs.IsTemperatureControlSupported;
            this.IsVisLampSupported = rhs.IsVisLampSupported;
            this.SlitRange = rhs.SlitRange;
            this.NumberOfAnalogOutputChannels = rhs.NumberOfAnalogOutputChannels;
            this.IsHighBrightnessLampSupported = rhs.IsHighBrightnessLampSupported;
            this.IsHolmiumTestSupported = rhs.IsHolmiumTestSupported;
        }

        /// <summary>
        /// Loads every stored value from the generated serializer object, converting each one with
        /// the BusinessObject helpers.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.SupportedDadCapabilitiesType src = (Serializer.SupportedDadCapabilitiesType)serObj;

            // Enum values first go through the explicit Map methods, which throw on unknown
            // members, and then through FromSerEnum; a throw here leaves later properties with
            // their earlier values.
            this.DeviceType = BusinessObject.FromSerEnum<DeviceTypeEnum>(MapDeviceType(src.DeviceType));
            this.IsExternalContactsBoardSupported = BusinessObject.FromSerBool(src.IsExternalContactsBoardSupported);
            this.IsSpectraAcquisitionSupported = BusinessObject.FromSerBool(src.IsSpectraAcquisitionSupported);
            this.PeakwidthRange = BusinessObject.FromSerEnum<PeakwidthRangeEnum>(MapPeakWidthRange(src.PeakwidthRange));
            this.IsLampTagSupported = BusinessObject.FromSerBool(src.IsLampTagSupported);
            this.IsCellTagSupported = BusinessObject.FromSerBool(src.IsCellTagSupported);
            this.IsCellTagRequired = BusinessObject.FromSerBool(src.IsCellTagRequired);
            this.IsExtendedCellInfoSupported = BusinessObject.FromSerBool(src.IsExtendedCellInfoSupported);
            this.IsSignalNormalizationSupported = BusinessObject.FromSerBool(src.IsSignalNormalizationSupported);
            this.IsTemperatureControlSupported = BusinessObject.FromSerBool(src.IsTemperatureControlSupported);
            this.IsVisLampSupported = BusinessObject.FromSerBool(src.IsVisLampSupported);
            this.SlitRange = BusinessObject.FromSerEnum<SlitRangeEnum>(MapSlitRange(src.SlitRange));
            // The channel count comes in through FromSerInt, and its setter then refreshes both
            // analog-output flags.
            this.NumberOfAnalogOutputChannels = BusinessObject.FromSerInt(src.NumberOfAnalogOutputChannels);
            this.IsHighBrightnessLampSupported = BusinessObject.FromSerBool(src.IsHighBrightnessLampSupported);
            this.IsHolmiumTestSupported = BusinessObject.FromSerBool(src.IsHolmiumTestSupported);
        }
    }
}
