/*
 * Read-only limits for an intensity test: upper, lower and average limits plus a range ceiling and
 * floor.
 */
using Agilent.DriverBase.DriverBaseBO; 


namespace Agilent.LCDrivers.LCBaseBO { 
public interface ILCIntensityTestLimits : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart 
{ 

#region properties 
double UpperLimit { get;  }
double LowerLimit { get;  }
double AverageLimit { get;  }
double RangeCeiling { get;  }
double RangeFloor { get;  }


#endregion properties  


} 

} 
