using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	/// <summary>
	/// Provides methods, properties and events of the SupportedValveCapabilities ISupportedValveCapabilities.
	/// </summary>
	public interface ISupportedValveCapabilities : IDeviceCapabilitiesPart
    {
        /// <summary>
        /// Gets the device type
        /// </summary>
        DeviceTypeEnum DeviceType { get; }
        
        /// <summary>
		/// Gets the value indicating if this device supports exchangable valve head
		/// </summary>
		bool IsExchangableValveHeadSuppported { get; }

        /// <summary>
        /// Gets the number of valve positions.
        /// </summary>
        int NumberOfPositions { get; }

        /// <summary>
        /// Gets the number of ports available on this valve.
        /// </summary>
        int NumberOfPorts { get; }

        /// <summary>
        /// Specifies the default Position Names of the Valve for each position
        /// </summary>
        IEnumerable<string> DefaultPositionNames { get; }

        /// <summary>
        /// Gets the value indicating whether the devices supports
        /// the pressure cluster <see href="Agilent.LCDrivers.Valve.BusinessObjects.ValveMethod.PressureClusterPartner"/> usage.
        /// </summary>
        bool IsPressureClusterPartnerSupported { get; }
	}
}
