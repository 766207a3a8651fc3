using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// directly accessible FlexCubeDeviceCapabilities object
	/// </summary>
	public sealed class FlexCubeDeviceCapabilities :
		LCCapabilitiesBaseType
	{
		#region Constructors
		/// <summary>
		/// Internal, so only this assembly can create the capabilities root.
		/// </summary>
		internal FlexCubeDeviceCapabilities(IBOService service)
			: base(service)
		{
		}
		#endregion
		#region base class overrides
		/// <summary>
		/// Called when [create device capability].
		/// OnCreateDeviceCapability() template method.
		/// </summary>
		/// <returns>The device capability.</returns>
		protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
		{
			// The new capability is bound to this root. The cast fails if Root is not a
			// FlexCubeDeviceCapabilities.
			return new FlexCubeDeviceCapabilityType((FlexCubeDeviceCapabilities)Root);
		}
		#endregion base class overrides
	}
}
