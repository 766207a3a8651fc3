/*
 * Holds a sampler's capability flags, its device type, a list of supported syringes and a nested
 * mobile-features object, and answers derived questions such as tray count, device family and
 * whether parking works on a given firmware. All setters are private, so values enter only through
 * OnCopyFrom (from another instance) or OnCopyFromSerializer (from a Serializer object, with enums
 * mapped across by the Map helpers). Each setter raises a change notification only on a real
 * change, and OnPropertyChanged re-raises it for the computed properties that depend on the
 * changed one. The constructor registers the syringe list and the mobile features with the base
 * class as nested parts.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SupportedSamplerCapabilitiesType : DeviceCapabilitiesPart, ISupportedSamplerCapabilities
    {
		/// <summary>
		/// m_supportedSyringe is already set by its field initializer, which runs before this body.
		/// m_supportedMobileFeatures must be created before RegisterNestedObject is called, or null
		/// would be registered. The mobile features receive the same root as this object.
		/// </summary>
		public SupportedSamplerCapabilitiesType(SamplerDeviceCapabilities root)
         : base(root)
        {
			m_supportedMobileFeatures = new SupportedMobileFeatures(root);
			RegisterNestedObjectList(m_supportedSyringe);
			RegisterNestedObject(m_supportedMobileFeatures);
		}

        /// <summary>
        /// Converts the serializer's tray illumination enum to the business enum by name for Always
        /// and SerialNumberDependent. Any other value, Never included, becomes Never.
        /// </summary>
        private static TrayIlluminationSupportEnum MapTrayIlluminationSupport(Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.Always:
                    return BusinessObjects.TrayIlluminationSupportEnum.Always;
                case Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.SerialNumberDependent:
                    return BusinessObjects.TrayIlluminationSupportEnum.SerialNumberDependent;
                default:
                    return BusinessObjects.TrayIlluminationSupportEnum.Never;
            }
        }
        /// <summary>
        /// Reverse of MapTrayIlluminationSupport with the same fallback: a business value other
        /// than Always or SerialNumberDependent comes out as the serializer's Never.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum Map(TrayIlluminationSupportEnum src)
        {
            switch (src)
            {
                case TrayIlluminationSupportEnum.Always:
                    return Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.Always;
                case TrayIlluminationSupportEnum.SerialNumberDependent:
                    return Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.SerialNumberDependent;
                default:
                    return Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.Never;
            }
        }

        /// <summary>
        /// Maps the five named serializer device types one to one. Everything else, the
        /// serializer's own Als included, falls to Als, so a value this switch does not list is
        /// read as a plain Als.
        /// </summary>
        private static SamplerDeviceTypeEnum MapDeviceType(Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroAls:
                    return BusinessObjects.SamplerDeviceTypeEnum.MicroAls;
                case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.HipAls:
                    return BusinessObjects.SamplerDeviceTypeEnum.HipAls;
                case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroHipAls:
                    return BusinessObjects.SamplerDeviceTypeEnum.MicroHipAls;
                case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.DualLoopHipAls:
                    return BusinessObjects.SamplerDeviceTypeEnum.DualLoopHipAls;
                case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.PrepAls:
                    return BusinessObjects.SamplerDeviceTypeEnum.PrepAls;
                default:
                    return BusinessObjects.SamplerDeviceTypeEnum.Als;
            }
        }

        /// <summary>
        /// Reverse mapping with the same Als fallback. It differs from the static overload above
        /// only in parameter and return type, so the argument type decides which one runs.
        /// </summary>
        private Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum MapDeviceType(SamplerDeviceTypeEnum src)
        {
            switch (src)
            {
                case SamplerDeviceTypeEnum.MicroAls:
                    return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroAls;
                case SamplerDeviceTypeEnum.HipAls:
                    return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.HipAls;
                case SamplerDeviceTypeEnum.MicroHipAls:
                    return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroHipAls;
                case SamplerDeviceTypeEnum.DualLoopHipAls:
                    return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.DualLoopHipAls;
                case SamplerDeviceTypeEnum.PrepAls:
                    return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.PrepAls;
                default:
                    return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.Als;
            }
        }

        #region fields
        /// <summary>
        /// Backing fields for the capability properties below. They hold their type defaults until
        /// one of the copy methods fills them.
        /// </summary>
        private bool m_isInjectionValvePositionSelectionAfterPowerOnSupported;
        private SamplerDeviceTypeEnum m_samplerDeviceType;
        private bool m_isExternalContactsBoardSupported;
        private bool m_isThermostatSupported;
        private bool m_isLoopCapillarySupported;
        private bool m_isRinseValveSupported;
        private bool m_isDrawPositionDetectionSupported;
        private bool m_isSampleFlushOutFactoreSupported;
        private bool m_isValveToBypassAfterInjectionSupported;
        private bool m_isCompleteLoopFillingSupported;
        private bool m_isPlugModeSupported;
        private bool m_isWorkingLoopSupported;
        private bool m_isExternalTraySupported;
        private bool m_isSyringeTagPresentQuerySupported;
        private bool m_isFlexCubeExtensionSupported;
        private TrayIlluminationSupportEnum m_trayIlluminationSupport;

        /// <summary>
        /// The wrapper's InnerList is handed to class callers as an editable BindingList, and the
        /// wrapper itself is handed out through ISupportedSamplerCapabilities. The initializer
        /// guarantees the wrapper exists before the constructor registers it.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<SupportedSyringeType, ISupportedSyringe> m_supportedSyringe = new BindingListWithReadOnlyInterface<SupportedSyringeType, ISupportedSyringe>();
        /// <summary>
        /// Assigned once in the constructor. Both copy methods fill this same instance in place and
        /// never replace it, so references held by listeners stay valid.
        /// </summary>
        private readonly SupportedMobileFeatures m_supportedMobileFeatures;
        private bool m_isFixedLoopSupported;
		#endregion

		//-----------------------------------------------------

        #region properties
        public bool IsInjectionValvePositionSelectionAfterPowerOnSupported
        {
            get
            {
                return m_isInjectionValvePositionSelectionAfterPowerOnSupported;
            }
            // Like every setter in this class it is private, so the value changes only through the
            // two copy methods. The equality check keeps a repeated copy of an unchanged value
            // from raising a notification.
            private set
            {
                if (m_isInjectionValvePositionSelectionAfterPowerOnSupported != value)
                {
                    m_isInjectionValvePositionSelectionAfterPowerOnSupported = value;
                    OnPropertyChanged("IsInjectionValvePositionSelectionAfterPowerOnSupported");
                }
            }
        }

        public SamplerDeviceTypeEnum SamplerDeviceType
        {
            get
            {
                return m_samplerDeviceType;
            }
            private set
            {
                // Enum comparison. A change here also triggers the WellplatesSupported notice
                // through OnPropertyChanged.
                if (m_samplerDeviceType != value)
                {
                    m_samplerDeviceType = value;
                    OnPropertyChanged("SamplerDeviceType");
                }
            }
        }

        public bool IsExternalContactsBoardSupported
        {
            get
            {
                return m_isExternalContactsBoardSupported;
            }
            private set
            {
                if (m_isExternalContactsBoardSupported != value)
                {
                    m_isExternalContactsBoardSupported = value;
                    OnPropertyChanged("IsExternalContactsBoardSupported");
                }
            }
        }

        public bool IsThermostatSupported
        {
            get
            {
                return m_isThermostatSupported;
            }
            private set
            {
                if (m_isThermostatSupported != value)
                {
                    m_isThermostatSupported = value;
                    OnPropertyChanged("IsThermostatSupported");
                }
            }
        }

        public bool IsLoopCapillarySupported
        {
            get
            {
                return m_isLoopCapillarySupported;
            }
            private set
            {
                if (m_isLoopCapillarySupported != value)
                {
                    m_isLoopCapillarySupported = value;
                    OnPropertyChanged("IsLoopCapillarySupported");
                }
            }
        }

        public bool IsRinseValveSupported
        {
            get
            {
                return m_isRinseValveSupported;
            }
            private set
            {
                if (m_isRinseValveSupported != value)
                {
                    m_isRinseValveSupported = value;
                    OnPropertyChanged("IsRinseValveSupported");
                }
            }
        }

        public bool IsDrawPositionDetectionSupported
        {
            get
            {
                return m_isDrawPositionDetectionSupported;
            }
            private set
            {
                if (m_isDrawPositionDetectionSupported != value)
                {
                    m_isDrawPositionDetectionSupported = value;
                    OnPropertyChanged("IsDrawPositionDetectionSupported");
                }
            }
        }

        public bool IsSampleFlushOutFactoreSupported
        {
            get
            {
                return m_isSampleFlushOutFactoreSupported;
            }
            private set
            {
                if (m_isSampleFlushOutFactoreSupported != value)
                {
                    m_isSampleFlushOutFactoreSupported = value;
                    OnPropertyChanged("IsSampleFlushOutFactoreSupported");
                }
            }
        }

        public bool IsValveToBypassAfterInjectionSupported
        {
            get
            {
                return m_isValveToBypassAfterInjectionSupported;
            }
            private set
            {
                if (m_isValveToBypassAfterInjectionSupported != value)
                {
                    m_isValveToBypassAfterInjectionSupported = value;
                    OnPropertyChanged("IsValveToBypassAfterInjectionSupported");
                }
            }
        }

        public bool IsCompleteLoopFillingSupported
        {
            get
            {
                return m_isCompleteLoopFillingSupported;
            }
            private set
            {
                if (m_isCompleteLoopFillingSupported != value)
                {
                    m_isCompleteLoopFillingSupported = value;
                    OnPropertyChanged("IsCompleteLoopFillingSupported");
                }
            }
        }

        public bool IsPlugModeSupported
        {
            get
            {
                return m_isPlugModeSupported;
            }
            private set
            {
                if (m_isPlugModeSupported != value)
                {
                    m_isPlugModeSupported = value;
                    OnPropertyChanged("IsPlugModeSupported");
                }
            }
        }

        public bool IsWorkingLoopSupported
        {
            get
            {
                return m_isWorkingLoopSupported;
            }
            private set
            {
                if (m_isWorkingLoopSupported != value)
                {
                    m_isWorkingLoopSupported = value;
                    OnPropertyChanged("IsWorkingLoopSupported");
                }
            }
        }

        public bool IsExternalTraySupported
        {
            get
            {
                return m_isExternalTraySupported;
            }
            private set
            {
                // A change here also triggers the NumberOfTraysSupported notice through
                // OnPropertyChanged.
                if (m_isExternalTraySupported != value)
                {
                    m_isExternalTraySupported = value;
                    OnPropertyChanged("IsExternalTraySupported");
                }
            }
        }

        /// <summary>
        /// Computed with no backing field: true gives 3 and false gives 2. Its change notice is
        /// raised by OnPropertyChanged when IsExternalTraySupported changes.
        /// </summary>
        public int NumberOfTraysSupported
        {
            get
            {
                // Internal + External Tray
                return IsExternalTraySupported ? 3 : 2;
            }
        }

        public bool IsSyringeTagPresentQuerySupported
        {
            get
            {
                return m_isSyringeTagPresentQuerySupported;
            }
            private set
            {
                if (m_isSyringeTagPresentQuerySupported != value)
                {
                    m_isSyringeTagPresentQuerySupported = value;
                    OnPropertyChanged("IsSyringeTagPresentQuerySupported");
                }
            }
        }

        public bool IsFlexCubeExtensionSupported
        {
            get
            {
                return m_isFlexCubeExtensionSupported;
            }
            private set
            {
                if (m_isFlexCubeExtensionSupported != value)
                {
                    m_isFlexCubeExtensionSupported = value;
                    OnPropertyChanged("IsFlexCubeExtensionSupported");
                }
            }
        }

        public TrayIlluminationSupportEnum TrayIlluminationSupport
        {
            get
            {
                return m_trayIlluminationSupport;
            }
            private set
            {
                if (m_trayIlluminationSupport != value)
                {
                    m_trayIlluminationSupport = value;
                    OnPropertyChanged("TrayIlluminationSupport");
                }
            }
        }

        /// <summary>
        /// Class callers get the inner BindingList&lt;SupportedSyringeType&gt; and can add, remove
        /// or edit items directly. The explicit interface member below returns the wrapper instead.
        /// </summary>
        public BindingList<SupportedSyringeType> SupportedSyringe
        {
            get
            {
                return m_supportedSyringe.InnerList;
            }
        }

        /// <summary>
        /// Interface callers see the wrapper typed as
        /// IReadOnlyBindingList&lt;ISupportedSyringe&gt;, not the editable inner list.
        /// </summary>
        IReadOnlyBindingList<ISupportedSyringe> ISupportedSamplerCapabilities.SupportedSyringe
        {
            get
            {
                return m_supportedSyringe;
            }
        }
        /// <summary>
        /// Equals IsHipAls. Its change notice is raised from OnPropertyChanged whenever
        /// SamplerDeviceType changes.
        /// </summary>
        public bool WellplatesSupported
        {
            get
            {
                return IsHipAls;
            }
        }

        public SupportedMobileFeatures SupportedMobileFeatures
        {
            get
            {
                return m_supportedMobileFeatures;
            }
        }

        /// <summary>
        /// Returns the same nested instance as the public property, typed as the interface.
        /// </summary>
        ISupportedMobileFeatures ISupportedSamplerCapabilities.SupportedMobileFeatures 
        {
            get
            {
                return m_supportedMobileFeatures;
            }
        }


        public bool IsFixedLoopSupported
        {
            get
            {
                return m_isFixedLoopSupported;
            }
            private set
            {
                if (m_isFixedLoopSupported != value)
                {
                    m_isFixedLoopSupported = value;
                    OnPropertyChanged("IsFixedLoopSupported");
                }
            }
        }
        
        /// <summary>
        /// True for Als, MicroAls and PrepAls. IsHipAls covers the other three device types that
        /// MapDeviceType can produce. For any of those six values, exactly one of IsAls and
        /// IsHipAls is true.
        /// </summary>
        public bool IsAls
        {
            get
            {
                if ((m_samplerDeviceType == SamplerDeviceTypeEnum.Als) || 
                    (m_samplerDeviceType == SamplerDeviceTypeEnum.MicroAls) ||
                    (m_samplerDeviceType == SamplerDeviceTypeEnum.PrepAls))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// True for HipAls, MicroHipAls and DualLoopHipAls. WellplatesSupported returns this value.
        /// </summary>
        public bool IsHipAls
        {
            get
            {
                if ((m_samplerDeviceType == SamplerDeviceTypeEnum.HipAls) ||
                    (m_samplerDeviceType == SamplerDeviceTypeEnum.MicroHipAls) ||
                    (m_samplerDeviceType == SamplerDeviceTypeEnum.DualLoopHipAls))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// IsHipAls without DualLoopHipAls. For a DualLoopHipAls device, IsHipAls and IsDualLoop
        /// are true and this property is false.
        /// </summary>
        public bool IsHipAlsNotDualLoop
        {
            get
            {
                if ((m_samplerDeviceType == SamplerDeviceTypeEnum.HipAls) ||
                    (m_samplerDeviceType == SamplerDeviceTypeEnum.MicroHipAls))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool IsDualLoop
        {
            get
            {
                if (m_samplerDeviceType == SamplerDeviceTypeEnum.DualLoopHipAls)
                {
                    return true;
                }

                else
                {
                    return false;
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Raises the base notification first, then re-raises it for computed properties.
        /// IsExternalTraySupported also announces NumberOfTraysSupported, and SamplerDeviceType
        /// also announces WellplatesSupported. The nested call re-enters this override, but the
        /// derived names match no case, so it stops after one level. A new computed property needs
        /// its own case here before listeners can see it change.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "IsExternalTraySupported":
                    OnPropertyChanged("NumberOfTraysSupported");
                    break;
                
                case "SamplerDeviceType":
                    OnPropertyChanged("WellplatesSupported");
                    break;
            }
        }

        /// <summary>
        /// Scans the list in order and returns the first syringe whose Volume equals syringeVolume
        /// exactly, or null when none does. For example, with volumes 40 and 100, asking for 100
        /// returns the second item, and asking for 100.0001 returns null. An empty list also gives
        /// null.
        /// </summary>
        public SupportedSyringeType SyringeCapabilities(double syringeVolume)
        {
            foreach (SupportedSyringeType item in SupportedSyringe)
            {
                if (item.Volume == syringeVolume)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// The interface form delegates to the public method, so both follow the same exact-match
        /// and null rules.
        /// </summary>
        ISupportedSyringe ISupportedSamplerCapabilities.SyringeCapabilities(double syringeVolume)
        {
            return SyringeCapabilities(syringeVolume);
        }


        /// <summary>
        /// Returns false at once when the mobile features do not flag park support, so no version
        /// string is parsed in that case. Otherwise the current version and the stored
        /// ParkMinimumFwVersion are each wrapped in a FirmwareVersionType. The answer is whatever
        /// Check returns when the current version is tested against the minimum with false as the
        /// second argument.
        /// </summary>
        public bool IsParkSupported(string currentFwVersion)
        {
            if (!SupportedMobileFeatures.IsParkSupported)
            {
                return false;
            }

            var fwVersion = new LCBaseBO.FirmwareVersionType(currentFwVersion);
            var minimumParkFwVersion = new LCBaseBO.FirmwareVersionType(SupportedMobileFeatures.ParkMinimumFwVersion);
            
            return fwVersion.Check(minimumParkFwVersion, false);
        }
        /// <summary>
        /// Passed to ListHelper as the way to construct syringe items while the list is copied.
        /// Each call returns a new SupportedSyringeType bound to this object's Root.
        /// </summary>
        private SupportedSyringeType CreateSyringe(Type type, int index)
        {
            return new SupportedSyringeType(Root);
        }
        #region Serializer
        /// <summary>
        /// Copies every value from another instance of this class. A src of any other type makes
        /// the cast throw InvalidCastException. Scalars go through the private setters, so only
        /// values that differ raise notifications, along with the derived notices for
        /// SamplerDeviceType and IsExternalTraySupported.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SupportedSamplerCapabilitiesType srcCasted = (SupportedSamplerCapabilitiesType)src;

            SamplerDeviceType = srcCasted.SamplerDeviceType;
            IsExternalContactsBoardSupported = srcCasted.IsExternalContactsBoardSupported;
            IsThermostatSupported = srcCasted.IsThermostatSupported;
            IsLoopCapillarySupported = srcCasted.IsLoopCapillarySupported;
            IsRinseValveSupported = srcCasted.IsRinseValveSupported;
            IsDrawPositionDetectionSupported = srcCasted.IsDrawPositionDetectionSupported;
            IsSampleFlushOutFactoreSupported = srcCasted.IsSampleFlushOutFactoreSupported;
            IsValveToBypassAfterInjectionSupported = srcCasted.IsValveToBypassAfterInjectionSupported;
            IsCompleteLoopFillingSupported = srcCasted.IsCompleteLoopFillingSupported;
            IsPlugModeSupported = srcCasted.IsPlugModeSupported;
            IsWorkingLoopSupported = srcCasted.IsWorkingLoopSupported;
            IsExternalTraySupported = srcCasted.IsExternalTraySupported;
            IsSyringeTagPresentQuerySupported = srcCasted.IsSyringeTagPresentQuerySupported;
            IsFlexCubeExtensionSupported = srcCasted.IsFlexCubeExtensionSupported;
            TrayIlluminationSupport = srcCasted.TrayIlluminationSupport;	
			IsInjectionValvePositionSelectionAfterPowerOnSupported = srcCasted.IsInjectionValvePositionSelectionAfterPowerOnSupported;
			// ListHelper rebuilds the syringe list, with CreateSyringe supplying new items. The
			// mobile features object keeps its identity and copies the source's values into
			// itself.
			ListHelper.CopyFrom(SupportedSyringe, srcCasted.SupportedSyringe, CreateSyringe);
			SupportedMobileFeatures.CopyFrom(srcCasted.SupportedMobileFeatures);
			IsFixedLoopSupported = srcCasted.IsFixedLoopSupported;
		}

        /// <summary>
        /// Reads the same fields as OnCopyFrom, but from the serializer type. The two enums go
        /// through MapDeviceType and MapTrayIlluminationSupport, whose fallbacks turn unlisted
        /// values into Als and Never. A serObj of another type makes the cast throw.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.SupportedSamplerCapabilitiesType serCasted = (Serializer.SupportedSamplerCapabilitiesType)serObj;

            SamplerDeviceType = MapDeviceType(serCasted.SamplerDeviceType);
            IsExternalContactsBoardSupported = serCasted.IsExternalContactsBoardSupported;
            IsThermostatSupported = serCasted.IsThermostatSupported;
            IsLoopCapillarySupported = serCasted.IsLoopCapillarySupported;
            IsRinseValveSupported = serCasted.IsRinseValveSupported;
            IsDrawPositionDetectionSupported = serCasted.IsDrawPositionDetectionSupported;
            IsSampleFlushOutFactoreSupported = serCasted.IsSampleFlushOutFactoreSupported;
            IsValveToBypassAfterInjectionSupported = serCasted.IsValveToBypassAfterInjectionSupported;
            IsCompleteLoopFillingSupported = serCasted.IsCompleteLoopFillingSupported;
            IsPlugModeSupported = serCasted.IsPlugModeSupported;
            IsWorkingLoopSupported = serCasted.IsWorkingLoopSupported;
            IsExternalTraySupported = serCasted.IsExternalTraySupported;
            IsSyringeTagPresentQuerySupported = serCasted.IsSyringeTagPresentQuerySupported;
            IsFlexCubeExtensionSupported = serCasted.IsFlexCubeExtensionSupported;
            TrayIlluminationSupport = MapTrayIlluminationSupport(serCasted.TrayIlluminationSupport);
			IsInjectionValvePositionSelectionAfterPowerOnSupported = serCasted.IsInjectionValvePositionSelectionAfterPowerOnSupported;
			ListHelper.CopyFromSerializer(SupportedSyringe, serCasted.SupportedSyringe, CreateSyringe);
			// The nested mobile features are filled in place from the serializer's nested object,
			// not replaced.
			BusinessObject.FromSerObject(SupportedMobileFeatures, serCasted.SupportedMobileFeatures);
			IsFixedLoopSupported = serCasted.IsFixedLoopSupported;
		}

        /// <summary>
        /// Returns the base Root cast to SamplerDeviceCapabilities, the type the constructor
        /// accepts. CreateSyringe uses it to build syringe items.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public SamplerDeviceCapabilities Root
        {
            get
            {
                return (SamplerDeviceCapabilities)base.Root;
            }
        }
        #endregion
    }
}
