/*
 * Capabilities root for a FlexCube device; its factory override creates the FlexCube device
 * capability and hands it this root, cast from Root.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;


	public sealed class FlexCubeDeviceCapabilities : LCCapabilitiesBaseType
	{
		internal FlexCubeDeviceCapabilities( IBOService service ) : base( service )
		{
		}

		protected override DeviceCapabilityBaseType OnCreateDeviceCapability(){
			return new FlexCubeDeviceCapabilityType( (FlexCubeDeviceCapabilities)Root );
		}

	}
}
