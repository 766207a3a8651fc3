/*
 * Describes how an auto-configured module is reached: a connection type, a host name and an IP
 * address, each of the last two with a read-only flag saying whether it is given.
 */
using Agilent.DriverBase.DriverBaseBO; 


namespace Agilent.LCDrivers.LCBaseBO
{
public  interface IAutoConfigConnectionInfo :
		IBusinessObject
 { 
 
#region properties
ConnectionTypeEnum ConnectionType { get; set; }
string Hostname { get; set; }
bool HostnameSpecified { get;  }
string IPAddress { get; set; }
bool IPAddressSpecified { get;  }
#endregion properties 
 

} 

}
