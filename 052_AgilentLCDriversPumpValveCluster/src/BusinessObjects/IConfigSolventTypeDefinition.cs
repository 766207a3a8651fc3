/*
 * Configuration part describing one solvent type: a read-only numeric ID, an editable name, a
 * sequence of CompressValues integers and a nested thermal expansion part.
 * CopyFromSolventTypeDefinition fills the part from an ISolventTypeDefinition taken from the pump
 * business objects.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IConfigSolventTypeDefinition : 
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        int SolventTypeID
        {
            get;
        }

        [ViewProperty("solventDefinition", false)]
        [ViewLayout("1,0,Bold")]
        string SolventName
        {
            get;
            set;
        }

        IEnumerable<int> CompressValues
        {
            get;
        }

        IConfigThermalExpansion ThermalExpansion
        {
            get;
        }

        /// <summary>
        /// SolventName is the only member with a setter, so this copy method is the interface's
        /// only way to bring in the ID, CompressValues and ThermalExpansion.
        /// </summary>
        void CopyFromSolventTypeDefinition(ISolventTypeDefinition src);
    }
}
