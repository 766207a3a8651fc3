/*
 * Reports what a pump and valve cluster supports: pump types, valve types and a valve count limit.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	using System.Collections.Generic;
	
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;
	
	
	public interface ISupportedClusterCapabilities : IDeviceCapabilitiesPart
	{
		IEnumerable<string> PossiblePumpTypes
		{
			get;
		}
		
		IReadOnlyBindingList<IPossibleValveType> PossibleValveTypes
		{
			get;
		}
		
		int MaxNumberOfValves
		{
			get;
		}
		
		/// <summary>
		/// Checks one module type and valve version pair against what is supported.
		/// </summary>
		bool IsValveAllowed(string moduleType, ValveVersionEnum valveVersion);
	}
}
