using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    public partial class SupportedFlexCubeCapabilitiesType
    {
    }
}

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Class for BusinessObject with members and methods
    /// that are independent from ePsigma data structure.
    /// </summary>
    public sealed class SupportedFlexCubeCapabilitiesType : DeviceCapabilitiesPart, ISupportedFlexCubeCapabilities
    {
        /// <summary>
        /// Created once in the constructor; the copy methods fill this instance rather than replace
        /// it.
        /// </summary>
        private SupportedFlexCubePumpCapabilitiesType m_pumpCapabilitiesField;

        /// <summary>
        /// Constructor for SupportedFlexCubeCapabilitiesType.
        /// </summary>
        /// <param name="root">Reference to capabilities object root.</param>
        public SupportedFlexCubeCapabilitiesType(FlexCubeDeviceCapabilities root)
            : base(root)
        {
            // The constructor's root is passed on, so the nested pump part shares this part's
            // root.
            m_pumpCapabilitiesField = new SupportedFlexCubePumpCapabilitiesType(root);
            // Registered with the base right after creation.
            RegisterNestedObject(m_pumpCapabilitiesField);
        }

        /// <summary>
        /// Supported capabilities of pump.
        /// </summary>
        public SupportedFlexCubePumpCapabilitiesType PumpCapabilities
        {
            get
            {
                return m_pumpCapabilitiesField;
            }
            // Private: only this class can replace the nested part.
            private set
            {
                // Compares references, so a distinct but equal instance still counts as a change.
                if (!ReferenceEquals(m_pumpCapabilitiesField, value))
                {
                    m_pumpCapabilitiesField = value;

                    OnPropertyChanged(nameof(PumpCapabilities));
                }
            }
        }

        #region virtual properties
        /// <summary>
        /// Exposes the same instance through the interface type.
        /// </summary>
        ISupportedFlexCubePumpCapabilitiesType ISupportedFlexCubeCapabilities.PumpCapabilities
        {
            get
            {
                return m_pumpCapabilitiesField;
            }
        }
        #endregion

        // Function to copy data from POCO object required by CopyFrom (business object).
        // Implemented to back reference Capabilities_Type from POCO classes.
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Call base class
            base.OnCopyFrom(src);

            SupportedFlexCubeCapabilitiesType srcObj = (SupportedFlexCubeCapabilitiesType)src;
            // Copies into the existing nested object, so references held elsewhere and the
            // registration stay valid.
            PumpCapabilities.CopyFrom(srcObj.PumpCapabilities);
        }

        // Function to copy data from serializer object required by BusinessObject.FromSerObject().
        // Implemented to back reference Capabilities_Type from POCO classes.
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Call base class
            base.OnCopyFromSerializer(serObj);

            Serializer.SupportedFlexCubeCapabilitiesType strSerObj = (Serializer.SupportedFlexCubeCapabilitiesType)serObj;
            // Fills the existing nested object from the serialized data instead of creating a new
            // one.
            BusinessObject.FromSerObject(PumpCapabilities, strSerObj.PumpCapabilities);
        }

        #region virtual properties
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public FlexCubeDeviceCapabilities Root
        {
            get
            {
                // The constructor passes a FlexCubeDeviceCapabilities to the base, so this cast
                // matches the root given at construction.
                return (FlexCubeDeviceCapabilities) base.Root;
            }
        }
        #endregion
    }
}
