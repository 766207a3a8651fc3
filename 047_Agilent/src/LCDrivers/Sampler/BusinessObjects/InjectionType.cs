/*
 * Holds a sampler method's injection settings: the mode, the volume and the volume's display
 * metadata, plus one nested needle-wash object. It copies these settings to and from another
 * instance and the serializer's InjectionType. The needle wash counts as specified only when the
 * mode is NeedleWash. That flag decides whether the nested wash is written to the serializer
 * object, and it is handed to FromSerObject when the wash is read without infrastructure data.
 * Changing InjectionMode also raises a change for NeedleWashSpecified. Both constructors create
 * the nested wash and register it with the base class.
 */
using Agilent.DriverBase.DriverBaseBO;
using LT = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Business object for monitoring of data validity
    /// </summary>
    public sealed class InjectionType : MethodPart, IInjection
    {
        /// <summary>
        /// Set once in each constructor and never replaced. Copies go into it through CopyFrom and
        /// serializer reads, so callers holding this reference keep a valid object.
        /// </summary>
        private readonly NeedleWashType m_needleWash;
        private InjectionModeEnum m_injectionMode;
        private double m_injectionVolume;
        private string m_injectionVolumeUnit;
        private string m_injectionVolumeFormatString;
        private string m_injectionVolumeInputMask;

        internal InjectionType(SamplerMethod root, DataType type)
            : base(root, type)
        {
            m_needleWash = new NeedleWashType(root, type);
            RegisterNestedObject(m_needleWash);
        }

        /// <summary>
        /// Builds the nested wash from the NeedleWash of each of the four given instances. All four
        /// must be non-null, or reading their NeedleWash throws.
        /// </summary>
        internal InjectionType(SamplerMethod root,
                               InjectionType lower,
                               InjectionType upper,
                               InjectionType fullDefault,
                               InjectionType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            m_needleWash = new NeedleWashType(
                root,
                lower.NeedleWash,
                upper.NeedleWash,
                fullDefault.NeedleWash,
                defaultData.NeedleWash);

            RegisterNestedObject(m_needleWash);
        }

        public InjectionModeEnum InjectionMode
        {
            get
            {
                return m_injectionMode;
            }

            set
            {
                if (m_injectionMode != value)
                {
                    m_injectionMode = value;
                    OnPropertyChanged(nameof(InjectionMode));
                }
            }
        }

        public double InjectionVolume
        {
            get
            {
                return m_injectionVolume;
            }

            set
            {
                if (m_injectionVolume != value)
                {
                    m_injectionVolume = value;
                    OnPropertyChanged(nameof(InjectionVolume));
                }
            }
        }

        public NeedleWashType NeedleWash
        {
            get
            {
                return m_needleWash;
            }
        }

        INeedleWash IInjection.NeedleWash
        {
            get
            {
                return NeedleWash;
            }
        }

        /// <summary>
        /// Derived and not stored. For example, mode NeedleWash gives true and any other mode gives
        /// false. It has no setter, so its change notification is raised from OnPropertyChanged
        /// when InjectionMode changes.
        /// </summary>
        public bool NeedleWashSpecified
        {
            get
            {
                return InjectionMode == InjectionModeEnum.NeedleWash;
            }
        }

        [IncludeIntoReport(false), NoLimitCheck]
        public string InjectionVolume_Unit
        {
            get { return m_injectionVolumeUnit; }
            set
            {
                if (m_injectionVolumeUnit != value)
                {
                    m_injectionVolumeUnit = value;
                    OnPropertyChanged(nameof(InjectionVolume_Unit));
                }
            }
        }

        [NoLimitCheck, IncludeIntoReport(false)]
        public string InjectionVolume_FormatString
        {
            get { return m_injectionVolumeFormatString; }
            set
            {
                if (m_injectionVolumeFormatString != value)
                {
                    m_injectionVolumeFormatString = value;
                    OnPropertyChanged(nameof(InjectionVolume_FormatString));
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck]
        public string InjectionVolume_InputMask
        {
            get { return m_injectionVolumeInputMask; }
            set
            {
                if (m_injectionVolumeInputMask != value)
                {
                    m_injectionVolumeInputMask = value;
                    OnPropertyChanged(nameof(InjectionVolume_InputMask));
                }
            }
        }

        /// <summary>
        /// Chains the derived flag. A change to InjectionMode raises a second notification for
        /// NeedleWashSpecified, and that nested call matches no branch, so the chain stops there.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(InjectionMode))
            {
                OnPropertyChanged(nameof(NeedleWashSpecified));
            }
        }

        protected override object CreateSerializerObject()
        {
            return new LT.InjectionType();
        }

        /// <summary>
        /// src must be an InjectionType, or the cast throws. The mode is set before the wash is
        /// copied, and the wash is copied into the existing nested object rather than swapped,
        /// which keeps the registered reference intact.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            InjectionType type = (InjectionType)src;
            base.OnCopyFrom(type);
            InjectionMode = type.InjectionMode;
            InjectionVolume = type.InjectionVolume;
            NeedleWash.CopyFrom(type.NeedleWash);
        }

        /// <summary>
        /// The mode must be set before the wash is read, because NeedleWashSpecified, passed below,
        /// is computed from it. The mode goes through InjectionModeHelper.MapMode because the
        /// serializer uses its own enum type.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            InjectionMode = InjectionModeHelper.MapMode(((LT.InjectionType)serObj).InjectionMode);
            InjectionVolume = ((LT.InjectionType)serObj).InjectionVolume;

            // With infrastructure data, the wash is read with no further arguments. Otherwise, the
            // full-default instance's wash and the current NeedleWashSpecified are also passed to
            // FromSerObject.
            if (ContainsInfrastructureData)
            {
                FromSerObject(NeedleWash, ((LT.InjectionType)serObj).NeedleWash);
            }
            else
            {
                FromSerObject(NeedleWash, ((LT.InjectionType)serObj).NeedleWash, ((InjectionType)FullDefault).NeedleWash, NeedleWashSpecified);
            }
        }

        /// <summary>
        /// The mode is mapped back to the serializer enum and the volume is written as is. The wash
        /// is converted together with NeedleWashSpecified, so a mode other than NeedleWash shapes
        /// how, or whether, the wash is written.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((LT.InjectionType)serObj).InjectionMode = InjectionModeHelper.MapMode(InjectionMode);
            ((LT.InjectionType)serObj).InjectionVolume = InjectionVolume;
            ((LT.InjectionType)serObj).NeedleWash = ToSerObject<LT.NeedleWashType>(NeedleWash, NeedleWashSpecified);
        }
    }
}
