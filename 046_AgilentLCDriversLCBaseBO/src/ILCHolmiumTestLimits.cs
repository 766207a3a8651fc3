/*
 * Read-only limits for a holmium test: upper and lower deviation limits and a certified
 * wavelength.
 */
using Agilent.DriverBase.DriverBaseBO; 


namespace Agilent.LCDrivers.LCBaseBO {
// Interface specific method declarations 

public  interface ILCHolmiumTestLimits :
		IDeviceCapabilitiesPart
 { 
 
#region properties 
double UpperDeviationLimit { get;  }
double LowerDeviationLimit { get;  }
double CertifiedWavelength { get;  }
#endregion properties 
 

} 

}
