/*
 * LC device capabilities that add a read-only binding list of integer EMF events.
 */
using Agilent.DriverBase.DriverBaseBO; 
using Agilent.DriverBase.DriverLibrary;


namespace Agilent.LCDrivers.LCBaseBO 
{ 
public interface ILCCapabilities : ICapabilities, IDeviceCapabilitiesPart 
{ 
 IReadOnlyBindingList<int> EMFEvents { get;  }
} 


}
