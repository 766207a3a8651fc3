/*
 * Models one sampler device capability entry together with two holders of resource-key strings
 * that it owns. SamplerDeviceCapabilityType builds a SupportedSamplerCapabilitiesType, a
 * pretreatment-resource holder and an installed-wellplate-resource holder, all bound to the same
 * root, and registers each one as a nested object. Data enters either from another business object
 * through OnCopyFrom or from a serializer object through OnCopyFromSerializer. At each level the
 * base copy runs first, and then the class fills its own properties or hands off to its nested
 * objects. The resource holders expose read-only strings, and the capability exposes the
 * pretreatment ones only through explicit ILCPretreatmentEnabledDeviceCapabilitiy members.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Holds the four pretreatment resource strings; their setters are private, so copying is the
    /// only way they change.
    /// </summary>
    public sealed class SamplerDeviceCapabilityTypePretreatmentResources : DeviceCapabilitiesPart
    {
        /// <summary>
        /// Constructor for the resource object for pretreatment related strings.
        /// Root argument must be a SamplerDeviceCapabilities object.
        /// </summary>
        /// <param name="root"></param>
        public SamplerDeviceCapabilityTypePretreatmentResources(SamplerDeviceCapabilities root)
            :base(root)
        {

        }

        private string m_pretreatmentDefault;
        public string PretreatmentDefault
        {
            get
            {
                return m_pretreatmentDefault;
            }
            private set
            {
                // Change notification fires only on an actual change; assigning the same string,
                // including null over null, leaves both the state and any listeners untouched.
                if (m_pretreatmentDefault != value)
                {
                    m_pretreatmentDefault = value;
                    OnPropertyChanged("PretreatmentDefault");
                }
            }
        }

        private string m_pretreatmentLower;
        public string PretreatmentLower
        {
            get
            {
                return m_pretreatmentLower;
            }
            private set
            {
                if (m_pretreatmentLower != value)
                {
                    m_pretreatmentLower = value;
                    OnPropertyChanged("PretreatmentLower");
                }
            }
        }

        private string m_pretreatmentUpper;
        public string PretreatmentUpper
        {
            get
            {
                return m_pretreatmentUpper;
            }
            private set
            {
                // Same compare-then-notify guard as the other setters; the string passed to
                // OnPropertyChanged must stay equal to the property name.
                if (m_pretreatmentUpper != value)
                {
                    m_pretreatmentUpper = value;
                    OnPropertyChanged("PretreatmentUpper");
                }
            }
        }

        private string m_pretreatmentDriverItems;
        public string PretreatmentDriverItems
        {
            get
            {
                return m_pretreatmentDriverItems;
            }
            private set
            {
                if (m_pretreatmentDriverItems != value)
                {
                    m_pretreatmentDriverItems = value;
                    OnPropertyChanged("PretreatmentDriverItems");
                }
            }
        }

        /// <summary>
        /// src must be this same type or the cast throws InvalidCastException; the base copy runs
        /// before this class's own four values are set.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Assigning through the private setters rather than the fields means each differing
            // value raises its own change notification.
            PretreatmentDefault = ((SamplerDeviceCapabilityTypePretreatmentResources)src).PretreatmentDefault;
            PretreatmentLower = ((SamplerDeviceCapabilityTypePretreatmentResources)src).PretreatmentLower;
            PretreatmentUpper = ((SamplerDeviceCapabilityTypePretreatmentResources)src).PretreatmentUpper;
            PretreatmentDriverItems = ((SamplerDeviceCapabilityTypePretreatmentResources)src).PretreatmentDriverItems;
        }

        /// <summary>
        /// serObj must be the serializer-side class of the same name; each string passes through
        /// FromSerString before it is assigned.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            PretreatmentDefault = FromSerString(((Serializer.SamplerDeviceCapabilityTypePretreatmentResources)serObj).PretreatmentDefault);
            PretreatmentLower = FromSerString(((Serializer.SamplerDeviceCapabilityTypePretreatmentResources)serObj).PretreatmentLower);
            PretreatmentUpper = FromSerString(((Serializer.SamplerDeviceCapabilityTypePretreatmentResources)serObj).PretreatmentUpper);
            PretreatmentDriverItems = FromSerString(((Serializer.SamplerDeviceCapabilityTypePretreatmentResources)serObj).PretreatmentDriverItems);
        }

    }

    /// <summary>
    /// Holds the single resource string for installed wellplates, with the same private-setter and
    /// change-notification behaviour as the pretreatment holder.
    /// </summary>
    public sealed class SamplerDeviceCapabilityTypeInstalledWellplatesResources : DeviceCapabilitiesPart
    {
        /// <summary>
        /// Constructor for the object storing resource keys for installed wellplates.
        /// Root argument must be a SamplerDeviceCapabilities object.
        /// </summary>
        /// <param name="root"></param>
        public SamplerDeviceCapabilityTypeInstalledWellplatesResources(SamplerDeviceCapabilities root)
            :base(root)
        {

        }

        private string m_installedWellplatesDriverItems;
        public string InstalledWellplatesDriverItems
        {
            get
            {
                return m_installedWellplatesDriverItems;
            }
            private set
            {
                if (m_installedWellplatesDriverItems != value)
                {
                    m_installedWellplatesDriverItems = value;
                    OnPropertyChanged("InstalledWellplatesDriverItems");
                }
            }
        }

        /// <summary>
        /// src must be an installed-wellplates resource holder; any other type fails the cast.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            InstalledWellplatesDriverItems = ((SamplerDeviceCapabilityTypeInstalledWellplatesResources)src).InstalledWellplatesDriverItems;
        }

        /// <summary>
        /// Unlike the pretreatment holder, this reads only one string from the serializer object.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            InstalledWellplatesDriverItems = FromSerString(((Serializer.SamplerDeviceCapabilityTypeInstalledWellplatesResources)serObj).InstalledWellplatesDriverItems);
        }


    }

    /// <summary>
    /// The definition of a sampler device capability (PNO) (part of sampler device capability definition file)
    /// </summary>
    public sealed class SamplerDeviceCapabilityType : LCDeviceCapabilityBaseType, ISamplerDeviceCapability, ILCPretreatmentEnabledDeviceCapabilitiy
    {
        /// <summary>
        /// The current sampler device capabilities as defined by package number (PPNNNNNNN)
        /// </summary>
        private readonly SupportedSamplerCapabilitiesType m_supportedSamplerCapabilities;
        /// <summary>
        /// The object holding the resource keys for the pretreatment.
        /// </summary>
        private readonly SamplerDeviceCapabilityTypePretreatmentResources m_pretreatmentResources;
        /// <summary>
        /// The object holding the resource keys for the installed wellplates.
        /// </summary>
        private readonly SamplerDeviceCapabilityTypeInstalledWellplatesResources m_installedWellplatesResources;

        /// <summary>
        /// All three nested objects share the caller's root rather than this capability, and they
        /// are registered only after every one of them exists.
        /// </summary>
        internal SamplerDeviceCapabilityType(SamplerDeviceCapabilities root)
            : base(root)
        {
            m_supportedSamplerCapabilities = new SupportedSamplerCapabilitiesType(root);
            m_pretreatmentResources = new SamplerDeviceCapabilityTypePretreatmentResources(root);
            m_installedWellplatesResources = new SamplerDeviceCapabilityTypeInstalledWellplatesResources(root);
            // Registration hands each nested object to the base class; the fields are readonly, so
            // these instances stay for the object's lifetime and later copies fill them in place.
            RegisterNestedObject(m_supportedSamplerCapabilities);
            RegisterNestedObject(m_pretreatmentResources);
            RegisterNestedObject(m_installedWellplatesResources);
        }
        /// <summary>
        /// Creates the actual object. (clone)
        /// </summary>
        /// <param name="root"></param>
        /// <returns></returns>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            // Returns a fresh instance with empty nested objects bound to the given root; the cast
            // throws InvalidCastException if root is not a SamplerDeviceCapabilities.
            return new SamplerDeviceCapabilityType((SamplerDeviceCapabilities)root);
        }
        /// <summary>
        /// Answers from the nested supported-capabilities object, so the value is whatever that
        /// object last received from a copy.
        /// </summary>
        public override bool IsExternalContactsBoardSupported
        {
            get
            {
                return SupportedSamplerCapabilities.IsExternalContactsBoardSupported;
            }
        }

        /// <summary>
        /// Get the supported sampler features of the device
        /// </summary>
        public SupportedSamplerCapabilitiesType SupportedSamplerCapabilities
        {
            get
            {
                return m_supportedSamplerCapabilities;
            }
        }
        /// <summary>
        /// Explicit implementation, so callers holding the interface get the same instance typed as
        /// ISupportedSamplerCapabilities.
        /// </summary>
        ISupportedSamplerCapabilities ISamplerDeviceCapability.SupportedSamplerCapabilities
        {
            get
            {
                return SupportedSamplerCapabilities;
            }
        }

        /// <summary>
        /// The resources for the pretreatment-settings are stored in a separate object.
        /// This object is internal and only accessible via private interface implementation.
        /// </summary>
        internal SamplerDeviceCapabilityTypePretreatmentResources PretreatmentResources
        {
            // Internal, so code outside this assembly reaches the pretreatment strings only
            // through the explicit interface members below.
            get
            {
                return m_pretreatmentResources;
            }
        }

        /// <summary>
        /// The resources for the installed wellplates are stored in a separate object.
        /// </summary>
        internal SamplerDeviceCapabilityTypeInstalledWellplatesResources InstalledWellplatesResources
        {
            get
            {
                return m_installedWellplatesResources;
            }
        }

        /// <summary>
        /// Copies into the existing nested objects in place instead of replacing them, which keeps
        /// the registered instances valid; src must be a SamplerDeviceCapabilityType.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Nested copies run in registration order: supported capabilities, then pretreatment,
            // then wellplates.
            SupportedSamplerCapabilities.CopyFrom(((SamplerDeviceCapabilityType)src).SupportedSamplerCapabilities);
            PretreatmentResources.CopyFrom(((SamplerDeviceCapabilityType)src).PretreatmentResources);
            InstalledWellplatesResources.CopyFrom(((SamplerDeviceCapabilityType)src).InstalledWellplatesResources);
        }

        /// <summary>
        /// Each nested object is filled from the matching member of the serializer capability
        /// through FromSerObject, in the same order as the business-object copy.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            FromSerObject(SupportedSamplerCapabilities, ((Serializer.SamplerDeviceCapabilityType)serObj).SupportedSamplerCapabilities);
            FromSerObject(PretreatmentResources, ((Serializer.SamplerDeviceCapabilityType)serObj).PretreatmentResources);
            FromSerObject(InstalledWellplatesResources, ((Serializer.SamplerDeviceCapabilityType)serObj).InstalledWellplatesResources);
        }

        #region "Interface implementations for ILCPretreatmentEnabledDeviceCapability"
        /// <summary>
        /// These four getters can be reached only through an
        /// ILCPretreatmentEnabledDeviceCapabilitiy reference, and each returns the matching
        /// pretreatment resource string unchanged, null included.
        /// </summary>
        string ILCPretreatmentEnabledDeviceCapabilitiy.DefaultResource
        {
            get
            {
                return PretreatmentResources.PretreatmentDefault;
            }
        }

        string ILCPretreatmentEnabledDeviceCapabilitiy.LowerLimitResource
        {
            get
            {
                return PretreatmentResources.PretreatmentLower;
            }
        }

        string ILCPretreatmentEnabledDeviceCapabilitiy.UpperLimitResource
        {
            get
            {
                return PretreatmentResources.PretreatmentUpper;
            }
        }

        string ILCPretreatmentEnabledDeviceCapabilitiy.DriverItemsResource
        {
            get
            {
                return PretreatmentResources.PretreatmentDriverItems;
            }
        }
        #endregion
    }
}
