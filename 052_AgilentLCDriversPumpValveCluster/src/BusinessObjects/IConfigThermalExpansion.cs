/*
 * Read-only configuration part with three thermal expansion values, FRO as a float and FDEL and
 * FDR as integers, each given a Bold layout. IConfigSolventTypeDefinition exposes one of these
 * through ThermalExpansion.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IConfigThermalExpansion : 
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        [ViewProperty]
        [ViewLayout("0,0,Bold")]
        float FRO
        {
            get;
        }

        [ViewProperty]
        [ViewLayout("0,1,Bold")]
        int FDEL
        {
            get;
        }

        [ViewProperty]
        [ViewLayout("0,2,Bold")]
        int FDR
        {
            get;
        }
    }
}
