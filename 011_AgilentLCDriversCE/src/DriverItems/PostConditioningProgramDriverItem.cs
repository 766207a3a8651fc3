/*
 * Exposes the postconditioning program of a CE method as a program driver item: its display name
 * comes from a resource string, GetProgram returns the method's postconditioning program, and the
 * allowed table entries extend the base list with the same steps the injection program offers,
 * plus an electrode wash.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
    /// <summary>
    /// DriverItem class that represents the "PostconditioningProgram" program of the method
    /// </summary>
    public sealed class PostConditioningProgramDriverItem : ProgramDriverItem<BusinessObjects.CEConfig, BusinessObjects.CEMethod>
    {
        #region Overrides


        /// <summary>
        /// See base class documentation
        /// </summary>
        public override string Name
        {
            get { return CEMethodResources.Property_PostconditioningProgram; }
        }

        protected override ProgramType GetProgram(BusinessObjects.CEMethod method)
        {
            return method.PostconditioningProgram;
        }

        protected override List<ComplexProgramInstruction> GetPossibleTableEntries()
        {
            var possibleIns = base.GetPossibleTableEntries();
            possibleIns.Add(new ProgramDriverItemApplyPressure());
            possibleIns.Add(new ProgramDriverItemApplyVoltage());
            possibleIns.Add(new ProgramDriverItemFlush());
            // High flush is offered only when the current configuration reports external pressure
            // installed. Otherwise the entry is absent from the list and cannot be chosen for this
            // table.
            if (Config.IsExternalPressureInstalled)
            {
                possibleIns.Add(new ProgramDriverItemHighFlush());
            }
            possibleIns.Add(new ProgramDriverItemLoadInlet());
            possibleIns.Add(new ProgramDriverItemLoadOutlet());
            possibleIns.Add(new ProgramDriverItemWait());
            // Wash electrode is appended last. The preconditioning table offers it as well, but
            // the injection table does not.
            possibleIns.Add(new ProgramDriverItemWashElectrode());
            return possibleIns;
        }

        #endregion
    }
}
