using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO.Resources;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// This enumeration is used to find out the Configuration Settings according to the ConnectionType Selected.
    /// </summary>
    public static class ConnectionTypeEnumStringList
    {
        /// <summary>
        /// This method populates the ConnectionType Selected and finds out the configuration required.
        /// </summary>
        /// <returns>Returns list of ConnectionType information.</returns>
        public static List<EnumerationValue> GetList()
        {
            // The list is built anew on each call, so callers may change the returned list without
            // affecting later calls.
            List<EnumerationValue> connectionTypeEnumList = 
                new List<EnumerationValue>();

            //Adds the IPAddress in GenericConnectionTypeSettings BO,
            //That makes the IPAddress as the selected Connection type
            //Setting will de done here
            connectionTypeEnumList.Add(new EnumerationValue(
                ConfigBaseResources.Enum_ConnectionTypeEnum_ConnectionType_IPAddress, 
                ConnectionTypeEnum.ConnectionType_IPAddress));

            //Adds the HostName in GenericConnectionTypeSettings BO,
            //That makes the Host as the selected Connection type
            //Setting will de done here
            connectionTypeEnumList.Add(new EnumerationValue(
                ConfigBaseResources.Enum_ConnectionTypeEnum_ConnectionType_Hostname, 
                ConnectionTypeEnum.ConnectionType_Hostname));

            // Order is fixed: IP address first, then host name; display lists built from this show
            // them in that order.
            return connectionTypeEnumList;
        }
    }
}
