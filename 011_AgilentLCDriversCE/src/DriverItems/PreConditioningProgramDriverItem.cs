/*
 * Exposes the preconditioning program of a CE method as a program driver item: the name is a
 * resource string and GetProgram hands back the method's preconditioning program. The possible
 * table entries are the base list extended with the same CE steps the postconditioning item
 * offers, electrode wash included.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
    /// <summary>
    /// DriverItem class that represents the "PreconditioningProgram" program of the method
    /// </summary>
    public sealed class PreConditioningProgramDriverItem : ProgramDriverItem<BusinessObjects.CEConfig, BusinessObjects.CEMethod>
    {
        #region Overrides

        /// <summary>
        /// See base class documentation
        /// </summary>
        public override string Name
        {
            get { return CEMethodResources.Property_PreconditioningProgram; }
        }

        protected override ProgramType GetProgram(BusinessObjects.CEMethod method)
        {
            return method.PreconditioningProgram;
        }

        protected override List<ComplexProgramInstruction> GetPossibleTableEntries()
        {
            var possibleIns = base.GetPossibleTableEntries();
            possibleIns.Add(new ProgramDriverItemApplyPressure());
            possibleIns.Add(new ProgramDriverItemApplyVoltage());
            possibleIns.Add(new ProgramDriverItemFlush());
            // This is the only configuration-dependent entry. Without external pressure installed,
            // the list holds the other steps in the same order, minus high flush.
            if (Config.IsExternalPressureInstalled)
            {
                possibleIns.Add(new ProgramDriverItemHighFlush());
            }
            possibleIns.Add(new ProgramDriverItemLoadInlet());
            possibleIns.Add(new ProgramDriverItemLoadOutlet());
            possibleIns.Add(new ProgramDriverItemWait());
            // Appended after wait, matching the position it has in the postconditioning list.
            possibleIns.Add(new ProgramDriverItemWashElectrode());
            return possibleIns;
        }
        #endregion
    }
}
