/*
 * Models a sampler's device capability as a business object made of three nested parts: supported
 * sampler capabilities, pretreatment resource strings and installed-wellplate driver items. Data
 * comes in two ways, either copied from another business object of the same type or read from the
 * serializer classes of the same names. In both cases the base copy runs first and then each part
 * is filled by its own override. The part properties have private setters, so only these copy
 * paths change them, and each change raises a property-changed notification.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    #region serialization "Part" classes

    /// <summary>
    /// Holds the four pretreatment resource strings of a sampler capability, shares its root with
    /// the owning SamplerDeviceCapabilityType, and is filled only by the two copy overrides below.
    /// </summary>
    public sealed class SamplerDeviceCapabilityTypePretreatmentResources : DeviceCapabilitiesPart
    {
        private string m_pretreatmentDefault;
        private string m_pretreatmentLower;
        private string m_pretreatmentUpper;
        private string m_pretreatmentDriverItems;

        public SamplerDeviceCapabilityTypePretreatmentResources(SamplerDeviceCapabilities root)
            : base(root) { }

        public string PretreatmentDefault 
        {
            get { return this.m_pretreatmentDefault; }
            private set
            {
                // The inequality check compares string contents, so assigning an equal value
                // raises no notification, while null and an empty string still count as different;
                // the other setters here follow the same rule.
                if (this.m_pretreatmentDefault != value)
                {
                    this.m_pretreatmentDefault = value;
                    OnPropertyChanged("PretreatmentDefault");
                }
            }
        }

        public string PretreatmentLower 
        {
            get { return this.m_pretreatmentLower; }
            private set
            {
                if (this.m_pretreatmentLower != value)
                {
                    this.m_pretreatmentLower = value;
                    OnPropertyChanged("PretreatmentLower");
                }
            }
        }

        public string PretreatmentUpper
        {
            get { return this.m_pretreatmentUpper; }
            private set
            {
                if (this.m_pretreatmentUpper != value)
                {
                    this.m_pretreatmentUpper = value;
                    OnPropertyChanged("PretreatmentUpper");
                }
            }
        }

        public string PretreatmentDriverItems
        {
            get { return this.m_pretreatmentDriverItems; }
            private set
            {
                if (this.m_pretreatmentDriverItems != value)
                {
                    this.m_pretreatmentDriverItems = value;
                    OnPropertyChanged("PretreatmentDriverItems");
                }
            }
        }

        /// <summary>
        /// Runs the base copy first and then the four strings; src must be this same part type, or
        /// the casts throw InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.PretreatmentDefault = ((SamplerDeviceCapabilityTypePretreatmentResources)src).PretreatmentDefault;
            this.PretreatmentLower = ((SamplerDeviceCapabilityTypePretreatmentResources)src).PretreatmentLower;
            this.PretreatmentUpper = ((SamplerDeviceCapabilityTypePretreatmentResources)src).PretreatmentUpper;
            this.PretreatmentDriverItems = ((SamplerDeviceCapabilityTypePretreatmentResources)src).PretreatmentDriverItems;
        }

        /// <summary>
        /// Reads the serializer class of the same name and passes each string through
        /// BusinessObject.FromSerString before the notifying setter; a serializer object of another
        /// type makes the cast throw.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.PretreatmentDefault = BusinessObject.FromSerString(((Serializer.SamplerDeviceCapabilityTypePretreatmentResources)serObj).PretreatmentDefault);
            this.PretreatmentLower = BusinessObject.FromSerString(((Serializer.SamplerDeviceCapabilityTypePretreatmentResources)serObj).PretreatmentLower);
            this.PretreatmentUpper = BusinessObject.FromSerString(((Serializer.SamplerDeviceCapabilityTypePretreatmentResources)serObj).PretreatmentUpper);
            this.PretreatmentDriverItems = BusinessObject.FromSerString(((Serializer.SamplerDeviceCapabilityTypePretreatmentResources)serObj).PretreatmentDriverItems);
        }

    }

    /// <summary>
    /// Follows the pretreatment part's pattern with a single string, the installed-wellplate driver
    /// items, which only the two copy overrides set.
    /// </summary>
    public sealed class SamplerDeviceCapabilityTypeInstalledWellplatesResources : DeviceCapabilitiesPart
    {
        private string m_installedWellplatesDriverItems;

        public SamplerDeviceCapabilityTypeInstalledWellplatesResources(SamplerDeviceCapabilities root)
            : base(root) { }

        public string InstalledWellplatesDriverItems
        {
            get { return this.m_installedWellplatesDriverItems; }
            private set
            {
                if (this.m_installedWellplatesDriverItems != value)
                {
                    this.m_installedWellplatesDriverItems = value;
                    OnPropertyChanged("InstalledWellplatesDriverItems");
                }
            }
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.InstalledWellplatesDriverItems = ((SamplerDeviceCapabilityTypeInstalledWellplatesResources)src).InstalledWellplatesDriverItems;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.InstalledWellplatesDriverItems = BusinessObject.FromSerString(((Serializer.SamplerDeviceCapabilityTypeInstalledWellplatesResources)serObj).InstalledWellplatesDriverItems);
        }
    }

    #endregion

    /// <summary>
    /// Adds three nested parts to the base LC capability data and exposes the pretreatment strings
    /// through ILCPretreatmentEnabledDeviceCapabilitiy.
    /// </summary>
    public sealed class SamplerDeviceCapabilityType : LCDeviceCapabilityBaseType, ISamplerDeviceCapability, ILCPretreatmentEnabledDeviceCapabilitiy
    {
        /// <summary>
        /// The parts are readonly and created once, so copying changes their contents in place and
        /// any reference handed out by the getters stays tied to this capability.
        /// </summary>
        readonly SupportedSamplerCapabilitiesType m_supportedSamplerCapabilities;
        readonly SamplerDeviceCapabilityTypePretreatmentResources m_pretreatmentResources;
        readonly SamplerDeviceCapabilityTypeInstalledWellplatesResources m_installedWellplatesResources;

        /// <summary>
        /// All three parts get the same root as this object and are then registered with the base
        /// through RegisterNestedObject.
        /// </summary>
        internal SamplerDeviceCapabilityType(SamplerDeviceCapabilities root)
            : base(root)
        {
            this.m_supportedSamplerCapabilities = new SupportedSamplerCapabilitiesType(root);
            this.m_pretreatmentResources = new SamplerDeviceCapabilityTypePretreatmentResources(root);
            this.m_installedWellplatesResources = new SamplerDeviceCapabilityTypeInstalledWellplatesResources(root);

            RegisterNestedObject(this.m_supportedSamplerCapabilities);
            RegisterNestedObject(this.m_pretreatmentResources);
            RegisterNestedObject(this.m_installedWellplatesResources);
        }

        /// <summary>
        /// Lets the base create another capability of this same type for the given root, which must
        /// be a SamplerDeviceCapabilities, or the cast throws.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new SamplerDeviceCapabilityType((SamplerDeviceCapabilities)root);
        }

        /// <summary>
        /// Answers from the supported-sampler-capabilities part, so the value follows whatever was
        /// last copied into that part.
        /// </summary>
        public override bool IsExternalContactsBoardSupported 
        {
            get { return this.SupportedSamplerCapabilities.IsExternalContactsBoardSupported; }
        }

        public SupportedSamplerCapabilitiesType SupportedSamplerCapabilities
        {
            get { return this.m_supportedSamplerCapabilities; }
        }

        /// <summary>
        /// Explicit interface member that returns the same part object, typed as
        /// ISupportedSamplerCapabilities.
        /// </summary>
        ISupportedSamplerCapabilities ISamplerDeviceCapability.SupportedSamplerCapabilities
        {
            get { return this.SupportedSamplerCapabilities; }
        }

        /// <summary>
        /// Internal, so only this assembly reaches the parts directly; other code reads the
        /// pretreatment values through the interface properties at the end of the class.
        /// </summary>
        internal SamplerDeviceCapabilityTypePretreatmentResources PretreatmentResources
        {
            get { return this.m_pretreatmentResources; }
        }

        internal SamplerDeviceCapabilityTypeInstalledWellplatesResources InstalledWellplatesResources
        {
            get { return this.m_installedWellplatesResources; }
        }

        /// <summary>
        /// After the base copy, each part copies from the matching part of src through its own
        /// CopyFrom, so the parts keep their identity and only their contents change.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.SupportedSamplerCapabilities.CopyFrom(((SamplerDeviceCapabilityType)src).SupportedSamplerCapabilities);
            this.PretreatmentResources.CopyFrom(((SamplerDeviceCapabilityType)src).PretreatmentResources);
            this.InstalledWellplatesResources.CopyFrom(((SamplerDeviceCapabilityType)src).InstalledWellplatesResources);
        }

        /// <summary>
        /// After the base reads its own members, fills each existing part from the matching member
        /// of the serializer's SamplerDeviceCapabilityType through BusinessObject.FromSerObject.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            BusinessObject.FromSerObject(SupportedSamplerCapabilities, ((Serializer.SamplerDeviceCapabilityType)serObj).SupportedSamplerCapabilities);
            BusinessObject.FromSerObject(PretreatmentResources, ((Serializer.SamplerDeviceCapabilityType)serObj).PretreatmentResources);
            BusinessObject.FromSerObject(InstalledWellplatesResources, ((Serializer.SamplerDeviceCapabilityType)serObj).InstalledWellplatesResources);
        }

        /// <summary>
        /// These four explicit members map the interface's default, lower-limit, upper-limit and
        /// driver-items resources one to one onto the pretreatment part, so they return whatever
        /// the last copy stored, or null if nothing has been copied yet.
        /// </summary>
        string ILCPretreatmentEnabledDeviceCapabilitiy.DefaultResource { get { return this.PretreatmentResources.PretreatmentDefault; } }
        string ILCPretreatmentEnabledDeviceCapabilitiy.LowerLimitResource { get { return this.PretreatmentResources.PretreatmentLower; } }
        string ILCPretreatmentEnabledDeviceCapabilitiy.UpperLimitResource { get { return this.PretreatmentResources.PretreatmentUpper; } }
        string ILCPretreatmentEnabledDeviceCapabilitiy.DriverItemsResource { get { return this.PretreatmentResources.PretreatmentDriverItems; } }
    }

}
