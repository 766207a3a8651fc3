/*
 * Describes a device capability for this driver and owns a SupportedElsdCapabilitiesType part
 * built from the same root. The constructor registers that part as a nested object and keeps it in
 * a readonly field. Copies therefore update the part in place through CopyFrom or FromSerObject
 * and never replace it.
 */
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	public sealed class ElsdDeviceCapabilityType : DeviceCapabilityBaseType, IElsdDeviceCapabilityType
	{
		#region private ctor
		internal ElsdDeviceCapabilityType(ElsdDeviceCapabilitiesType root)
			: base(root)
		{
			m_supportedElsdCapabilities = new SupportedElsdCapabilitiesType( root );
			RegisterNestedObject(m_supportedElsdCapabilities);
		}

		#endregion

		/// <summary>
		/// Lets the base class create further instances; root must be an ElsdDeviceCapabilitiesType
		/// or the cast throws InvalidCastException.
		/// </summary>
		protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
		{
			return new ElsdDeviceCapabilityType((ElsdDeviceCapabilitiesType)root);
		}

		#region Member variables
		private readonly SupportedElsdCapabilitiesType m_supportedElsdCapabilities;
		#endregion

		#region Properties
		public SupportedElsdCapabilitiesType SupporteElsdCapabilities
		{
			get
			{
				return m_supportedElsdCapabilities;
			}
		}

		/// <summary>
		/// The explicit interface member returns the same nested part as the public property.
		/// </summary>
		ISupportedElsdCapabilities IElsdDeviceCapabilityType.SupporteElsdCapabilities 
		{
			get
			{
				return SupporteElsdCapabilities;
			}
		}
		#endregion

		#region copy functions

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			ElsdDeviceCapabilityType source = (ElsdDeviceCapabilityType)src;
			SupporteElsdCapabilities.CopyFrom( source.SupporteElsdCapabilities );
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.ElsdDeviceCapabilityType src = (Serializer.ElsdDeviceCapabilityType) serObj;
			FromSerObject( SupporteElsdCapabilities, src.SupporteElsdCapabilities );
		}

		#endregion
	}
}
