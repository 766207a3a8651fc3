using Agilent.DriverBase.DriverBaseBO; 

namespace Agilent.LCDrivers.LCBaseBO { 
// Interface specific method declarations 
/// <summary>
/// Auto generated 
/// </summary>
public  interface IEMFStatus :
		IStatusPart
 { 
 
#region properties 
/// <summary>
/// EMFStateDescription holds readable text for the state shown here.
/// </summary>
EMFStateEnum EMFState { get; set; }
string EMFStateDescription { get; set; }
#endregion properties 
 

} 

}
