/*
 * Method-side contract for one solvent type: an ID, an editable name, compressibility values,
 * thermal expansion data, and a copy from an ISolventTypeDefinition.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
   public interface IMethodSolventTypeDefinition : IMethodPart
   {
       /// <summary>
       /// solvent type id in the solventtypelist
       /// </summary>
      int SolventTypeID { get; }
      string SolventName { get; set; } 
      IEnumerable<int> CompressValues { get; }
      IMethodThermalExpansion ThermalExpansion { get; }
      void CopyFromSolventTypeDefinition(ISolventTypeDefinition src);
   }

}
