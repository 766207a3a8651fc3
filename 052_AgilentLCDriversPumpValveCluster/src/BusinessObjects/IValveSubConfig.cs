/*
 * Adds a valve description and a display name for the valve version to the base sub-configuration.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	using System.Runtime.Serialization.Formatters.Binary;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.Valve.BusinessObjects;
	
	
	public interface IValveSubConfig : ISubConfigBase
	{
		string ValveDescription
		{
			get;
			set;
		}

		/// <summary>
		/// The display name comes with a Specified flag.
		/// </summary>
		bool ValveVersionDisplayNameSpecified
		{
			get;
		}

		string ValveVersionDisplayName
		{
			get;
		}
	}
}
