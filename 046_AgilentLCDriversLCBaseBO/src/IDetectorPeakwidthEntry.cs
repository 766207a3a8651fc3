/*
 * One detector capability entry that ties a peak width ID to a lower limit, response time and
 * sampling frequency, all read-only.
 */
namespace Agilent.LCDrivers.LCBaseBO { 
public interface IDetectorPeakwidthEntry : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart 
{ 

int PeakwidthId { get;  }
double PeakwidthLowerLimit { get;  }
double ResponseTime { get;  }
double SamplingFrequency { get;  }
} 


}
