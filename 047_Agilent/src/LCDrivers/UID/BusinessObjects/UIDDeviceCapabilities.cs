/*
 * Acts as the root of the UID capabilities tree. It overrides the OnCreateDeviceCapability hook so
 * that the device capability it creates is a UIDDeviceCapabilityType bound to this root.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public sealed class UIDDeviceCapabilities : LCCapabilitiesBaseType
	{
		#region Constructor
		internal UIDDeviceCapabilities(IBOService service)
			:
			base(service)
		{
		}
		#endregion

		#region Interface helpers

		protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
		{
            return new UIDDeviceCapabilityType((UIDDeviceCapabilities)Root);
		}
		#endregion
	}
}
