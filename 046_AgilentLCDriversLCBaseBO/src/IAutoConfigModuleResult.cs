/*
 * Holds what auto-configuration found for one module. This is its connection info, display name,
 * serial number, module type and display type, firmware revisions and device ID, plus read-only
 * sequences of options and raw query results.
 */
using System.Collections.Generic; 


namespace Agilent.LCDrivers.LCBaseBO 
{ 
     

public interface IAutoConfigModuleResult : Agilent.DriverBase.DriverBaseBO.IBusinessObject 
{ 

IAutoConfigConnectionInfo ConnectionInfo { get; }
string DisplayName { get; set; }
string SerialNumber { get; set; }
string ModuleType { get; set; }
string ModuleDisplayType { get; set; }
string FirmwareRevision { get; set; }
/// <summary>
/// Unlike the connection info flags, this one is settable, as in ILCConfiguration.
/// </summary>
bool FirmwareRevisionOfHostedModuleSpecified { get; set; }
string FirmwareRevisionOfHostedModule { get; set; }
string DeviceID { get; set; }
 IEnumerable<string> Options { get;  }
 IEnumerable<string> QueryResults { get;  }
} 


}
