using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;  // Serializer type

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>FractionCollectorDeviceCapabilities is the root object of a device capabilities forest of a generic FC</summary>
	public sealed class FractionCollectorDeviceCapabilities : LCCapabilitiesBaseType
	{
		#region Public members
		/// <summary>Constructor, should not be called by a GUI</summary>
		/// <param name="service">The business-object service used to exchange data</param>
		internal FractionCollectorDeviceCapabilities(IBOService service)
			: base (service)
		{
		}	
		#endregion

		#region Business Overrides
		/// <summary>Creation of one supported specific-device-capability data-object</summary>
		/// <returns>A FractionCollectorDeviceCapabilityType data-object.</returns>
		protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
		{
			// Each device capability created by the base class is the fraction-collector type,
			// with this object as its root.
			return new FractionCollectorDeviceCapabilityType(this);
		}	
		#endregion
	}
}
