/*
 * Read-only configuration part giving a valve's position and port counts, filled from an
 * ISupportedValveCapabilities through CopyFromCapabilities. The cluster configuration keeps a list
 * of these in SupportedValveCapabilitiesList.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IConfigSupportedValveCapabilities : 
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        int NumberOfPositions
        {
            get;
        }

        int NumberOfPorts
        {
            get;
        }

        void CopyFromCapabilities(ISupportedValveCapabilities src);
    }
}
