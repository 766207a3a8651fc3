/*
 * Edits the replenish program of a CE method as a table of program instructions. GetProgram points
 * the base class at method.ReplenishProgram, and GetPossibleTableEntries offers the base class's
 * entries plus five replenish-specific instruction types.
 */
using System.Collections.Generic;

using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class ReplenishProgramDriverItem : ProgramDriverItem<CEConfig, CEMethod>
    {
        public override string Name
        {
            get
            {
                return CEMethodResources.Property_ReplenishProgram;
            }
        }

        protected override ProgramType GetProgram(CEMethod method)
        {
            return method.ReplenishProgram;
        }

        protected override List<ComplexProgramInstruction> GetPossibleTableEntries()
        {
            // New instances are appended after whatever the base list holds, in a fixed order, on
            // every call.
            List<ComplexProgramInstruction> entries = base.GetPossibleTableEntries();

            entries.Add(new ProgramDriverItemEmptyVial());
            entries.Add(new ProgramDriverItemFillVial());
            entries.Add(new ProgramDriverItemCleanTubes());
            entries.Add(new ProgramDriverItemRefillVial());
            entries.Add(new ProgramDriverItemWait());

            return entries;
        }
    }
}
