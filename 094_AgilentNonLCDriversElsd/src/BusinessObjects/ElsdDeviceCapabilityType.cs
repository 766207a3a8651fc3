/*
 * Describes one ELSD device capability and owns a SupportedElsdCapabilitiesType part built against
 * the same capabilities root. The part is registered as a nested object in the constructor, and
 * copying from another capability or from the serializer runs the base copy first and then
 * forwards to that part. The same part is exposed both on the class and through the
 * IElsdDeviceCapabilityType interface.
 */
using System.Runtime;


using Agilent.DriverBase.DriverBaseBO;

using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Business object type DeviceCapabilityType.
    /// </summary>

    public sealed class ElsdDeviceCapabilityType : DeviceCapabilityBaseType, IElsdDeviceCapabilityType
    {
        #region Fields

        private readonly SupportedElsdCapabilitiesType m_supportedElsdCapabilities;

        #endregion

        #region Constructors

        internal ElsdDeviceCapabilityType(ElsdDeviceCapabilitiesType root) : base(root)
        {
            m_supportedElsdCapabilities = new SupportedElsdCapabilitiesType(root);
            // Registering the part makes it a nested object of this capability; the field is
            // readonly, so the part is never replaced and copies write into it.
            RegisterNestedObject(m_supportedElsdCapabilities);
        }

        #endregion

        #region nested part creation

        /// <summary>
        /// Override used to create further capabilities; the root passed in must be an
        /// ElsdDeviceCapabilitiesType.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new ElsdDeviceCapabilityType((ElsdDeviceCapabilitiesType) root);
        }

        #endregion

        #region public properties

        public SupportedElsdCapabilitiesType SupporteElsdCapabilities
        {
            get { return m_supportedElsdCapabilities; }
        }

        ISupportedElsdCapabilities IElsdDeviceCapabilityType.SupporteElsdCapabilities
        {
            get { return SupporteElsdCapabilities; }
        }

        #endregion public properties

        #region CopyFrom

        /// <summary>
        /// Copy all data from source to this instance.  
        /// </summary>
        /// <param name="src">Source data object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ElsdDeviceCapabilityType theSource = (ElsdDeviceCapabilityType) src;
            SupporteElsdCapabilities.CopyFrom(theSource.SupporteElsdCapabilities);
        }

        /// <summary>
		/// Copies all data in serializer to this instance.  
		/// </summary>
		/// <param name="serObj">The serializer instance to copy from.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{

			base.OnCopyFromSerializer(serObj);
			Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilityType theSerObj = (Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceCapabilityType)serObj;
			// FromSerObject fills the existing part from the serializer's nested object; the
			// readonly field itself stays the same instance.
			BusinessObject.FromSerObject(SupporteElsdCapabilities, theSerObj.SupporteElsdCapabilities);
		}

		#endregion CopyFrom
	}
}
