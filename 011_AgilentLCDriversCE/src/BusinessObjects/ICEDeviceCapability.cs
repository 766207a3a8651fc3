using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for getting capabilities of CE module.
	/// </summary>
	/// <remarks>Object Relationship Diagram:
	///   <img src="DriverBoRelDiagrams_CE_ICEDeviceCapability.JPG">
	/// </remarks>
	public interface ICEDeviceCapability : ILCDeviceCapability
	{
		//----------------------------------
		//   SupportedCECapabilities
		//-----------------------------------

		/// <summary>
		/// Gets supported CE capabilities .
		/// </summary>
		ISupportedCECapabilities SupportedCECapabilities { get;}
	}
}
