/*
 * Internal enumeration naming three known cluster kinds.
 */
namespace Agilent.LCDrivers.RapidControl.AutoConfiguration
{
    enum KnownClusterEnum
    {
        PumpValveCluster,
        TCCCluster,
        PrepPumpCluster
    }
} 
