using Agilent.DriverBase.DriverBaseBO; 
using Agilent.DriverBase.DriverBaseBO.Resources; 

namespace Agilent.LCDrivers.LCBaseBO { 
// Interface specific method declarations 
/// <summary>
/// Auto generated 
/// </summary>
public  interface IAutoConfigSettings :
		IAutoConfigConnectionInfo
 { 
 
#region properties 
/// <summary>
/// Whether discovery should also detect combined systems.
/// </summary>
bool DoDetectedCombinedSystems { get; set; } 
#endregion properties 
 

} 

}
