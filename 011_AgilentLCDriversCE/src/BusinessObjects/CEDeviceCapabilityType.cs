using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Describes the capabilities of this driver. 
    /// </summary>
    /// <remarks>
    /// Constructors, factory methods and other methods that are not mentioned in the file CustomizationGuide.htm must not be modified.
    /// </remarks>
    /// <example>Constructors.
    ///   <code>
    ///     // Use the following code in the CustomizeModule method in your ModuleCustomization class
    ///     // to register your own business objects that inherit from the base business objects provided
    ///     // by the driver.
    ///     ObjectFactory.Register&lt;CEDeviceCapabilityType, MyCEDeviceCapabilityType&gt;(new
    ///     CECustomizationFactory());
    ///     
    ///     // Defines a constructor in your own business object based on the base business object:
    ///     class MyCEDeviceCapabilityType : CEDeviceCapabilityType
    ///     {
    ///         public MyCEDeviceCapabilityType(CECapabilitiesType root) : base(root) 
    ///         {
    ///            // Write additional C# code here for initialization if needed.
    ///         }
    ///     }
    ///   </code>
    /// </example>
    /// <example>Methods.
    ///   Use the following code to add your methods:
    ///   <code>
    ///     class MyCEDeviceCapabilityType : CEDeviceCapabilityType
    ///     {
    ///         // Define your additional methods here.
    ///     }
    ///   </code>
    /// </example>
    public sealed class CEDeviceCapabilityType : LCDeviceCapabilityBaseType, ICEDeviceCapability
    {
        /// <summary>
        /// Created once and registered as nested so the base capability handling includes it.
        /// </summary>
        private readonly SupportedCECapabilitiesType m_supportedCECapabilities;

        internal CEDeviceCapabilityType(CEDeviceCapabilities root) : base(root)
        {
            m_supportedCECapabilities = new SupportedCECapabilitiesType(root);
            RegisterNestedObject(m_supportedCECapabilities);
        }

        public SupportedCECapabilitiesType SupportedCECapabilities
        {
            get { return m_supportedCECapabilities; }
        }

        ISupportedCECapabilities ICEDeviceCapability.SupportedCECapabilities
        {
            get { return SupportedCECapabilities; }
        }

        /// <summary>
        /// Lets the base class create further instances; the root must be a CEDeviceCapabilities or
        /// the cast throws.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new CEDeviceCapabilityType((CEDeviceCapabilities) root);
        }

        /// <summary>
        /// A CE module never reports an external contacts board, whatever the base class would
        /// decide.
        /// </summary>
        public override bool IsExternalContactsBoardSupported
        {
            get { return false; }
        }

        /// <summary>
        /// The source must be a CEDeviceCapabilityType; the nested capabilities are copied after
        /// the base values.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var deviceCapability = (CEDeviceCapabilityType) src;
            SupportedCECapabilities.CopyFrom(deviceCapability.SupportedCECapabilities);
        }

        /// <summary>
        /// Only reading from stored form is extended here; nested capabilities load after the base
        /// data.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.CEDeviceCapabilityType) serObj;
            SupportedCECapabilities.FromSerializer(ser.SupportedCECapabilities);
        }
    }
}
