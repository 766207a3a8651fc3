/*
 * Acts as the capabilities root for this driver; its OnCreateDeviceCapability override produces an
 * ElsdDeviceCapabilityType bound to this root.
 */
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	public sealed class ElsdDeviceCapabilitiesType : CapabilitiesBaseType, IElsdDeviceCapabilitiesType
	{
		#region private ctor

		internal ElsdDeviceCapabilitiesType(IBOService service)
			: base(service)
		{
		}

		#endregion

		protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
		{
			return new ElsdDeviceCapabilityType(this);
		}
	}
}
