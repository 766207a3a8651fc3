/*
 * A configuration part for reaching a module: a connection type, a host name and an IP address
 * with read-only Specified flags.
 */
using Agilent.DriverBase.DriverBaseBO; 


namespace Agilent.LCDrivers.LCBaseBO
{
// Interface specific method declarations 
/// <summary>
/// Auto generated 
/// </summary>
public  interface IConfigConnectionInfo :
		IConfigPart
 { 
 
#region properties
ConnectionTypeEnum ConnectionType { get; set; }
string Hostname { get; set; }
bool HostnameSpecified { get;  }
string IPAddress { get; set; }
bool IPAddressSpecified { get;  }
/// <summary>
/// Unlike IAutoConfigConnectionInfo, this adds a read-only Address.
/// </summary>
string Address { get;  }
#endregion properties 
 

} 

}
