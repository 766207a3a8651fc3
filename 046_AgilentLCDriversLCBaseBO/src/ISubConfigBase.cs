using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface for sub configurations
	/// </summary>
	public interface ISubConfigBase : IConfigPart
	{
		/// <summary>
		/// the serial number for a sub assembly
		/// </summary>
		string SerialNumber
		{
			get;
			set;
		}

		///  <summary>
		///  the device type of a modul in the module details dialog (e.g. G1311A)
		///  </summary>
		string ModuleDisplayType
		{
			get;

		}

		///  <summary>
		///  the device type in the lc configuration file(e.g. ISO)
		///  </summary>
		string ModuleType
		{
			get;
		}

		/// <summary>
		/// Firmware Revision of this module
		/// </summary>
		string FirmwareRevision
		{
			get;
			set;
		}


		/// <summary>
		/// The firmware revision of the 'host module', e.g. the micro well plate sampler
		/// within the external pump, the ALS cap of a micro volume upgrade pack of an ALS or an mt-SAIL
		/// </summary>
		string FirmwareRevisionOfHostedModule
		{
			get;
			set;
		}

		/// <summary>
		/// Tells whether FirmwareRevisionOfHostedModule holds a value and should be written out.
		/// </summary>
		bool FirmwareRevisionOfHostedModuleSpecified
		{
			get;
			set;
		}
	}
}
