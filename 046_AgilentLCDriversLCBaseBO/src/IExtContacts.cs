/*
 * A method part that also depends on configuration. It gives each of four external contacts one
 * ExtContactsModeEnum mode, whose base values are open, closed and not set.
 */
using Agilent.DriverBase.DriverBaseBO; 
using Agilent.DriverBase.DriverBaseBO.Resources; 
using Agilent.LCDrivers.LCBaseBO.Resources;



namespace Agilent.LCDrivers.LCBaseBO 
{ 
// Interface specific method declarations 
/// <summary>
/// Auto generated 
/// </summary>
public  interface IExtContacts :
		IMethodPart, 
		IConfigDependentBusinessObject 
 { 
 
#region properties 
ExtContactsModeEnum Contact1 { get; set; } 
ExtContactsModeEnum Contact2 { get; set; } 
ExtContactsModeEnum Contact3 { get; set; } 
ExtContactsModeEnum Contact4 { get; set; } 
#endregion properties 
 

} 

}
