/*
 * Valve device-capability part that owns one nested SupportedValveCapabilitiesType, created in the
 * constructor against the same root and registered with the base. Both copy paths first let the
 * base copy its own data and then forward to the nested object. OnCopyFrom forwards through
 * CopyFrom, and OnCopyFromSerializer forwards through FromSerializer with the serializer's
 * SupportedValveCapabilities. The interface property exposes the same instance, and the external
 * contacts board is always reported as unsupported.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.Serializer;
using Agilent.LCDrivers.LCBaseBO;


namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// the valve DC
    /// </summary>
    public sealed class ValveDeviceCapabilityType : LCDeviceCapabilityBaseType, IValveDeviceCapability
    {
        private readonly SupportedValveCapabilitiesType m_supportedValveCapabilities;

        #region Constructors and Destructors
        /// <summary>
        /// ctor
        /// <param name="root">root</param>
        /// </summary>
        internal ValveDeviceCapabilityType (ValveDeviceCapabilities root) 
            : base (root)
        {
            // The nested object shares the root and is created once, and the readonly field keeps
            // it for the lifetime of this part.
            m_supportedValveCapabilities = new SupportedValveCapabilitiesType(root);
            RegisterNestedObject(m_supportedValveCapabilities);
        }
        #endregion

        #region private functions

        /// <summary>
        /// Creates an instance of the device type.
        /// </summary>
        /// <param name="root">the root capabilities type</param>
        /// <returns>the created part</returns>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            // Factory that builds a fresh part. The cast assumes root is a ValveDeviceCapabilities
            // and throws otherwise.
            return new ValveDeviceCapabilityType((ValveDeviceCapabilities)root);
        }

        #endregion
		
		public SupportedValveCapabilitiesType SupportedValveCapabilities
		{
			get { return m_supportedValveCapabilities; }
		}

        ISupportedValveCapabilities IValveDeviceCapability.SupportedValveCapabilities
        {
            get { return SupportedValveCapabilities; }
        }

        
		
		public override bool IsExternalContactsBoardSupported
		{
			get { return false; }
		}



        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ValveDeviceCapabilityType capSrc = (ValveDeviceCapabilityType)src;

            // The nested object's own OnCopyFrom runs through CopyFrom, so its fields and name
            // list follow the source.
            SupportedValveCapabilities.CopyFrom(capSrc.SupportedValveCapabilities);
        }





        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ValveDeviceCapabilityType serSrc = (Serializer.ValveDeviceCapabilityType)serObj;

            // The nested object's OnCopyFromSerializer converts the scalars and localizes the
            // position names.
            SupportedValveCapabilities.FromSerializer(serSrc.SupportedValveCapabilities);
        }
    }
}
