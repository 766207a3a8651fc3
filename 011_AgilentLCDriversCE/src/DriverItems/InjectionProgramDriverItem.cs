/*
 * Exposes the injection program of a CE method as a program driver item: its display name is a
 * resource string, GetProgram returns the method's injection program, and the entries a user may
 * add to its table are the base list followed by apply pressure, apply voltage, flush, load inlet,
 * load outlet and wait. High flush goes between flush and load inlet, but only when the
 * configuration reports external pressure installed.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
    /// <summary>
    /// DriverItem class that represents the "InjectionProgram" program of the method
    /// </summary>
    public sealed class InjectionProgramDriverItem : ProgramDriverItem<BusinessObjects.CEConfig, BusinessObjects.CEMethod>
    {
        #region Overrides


        /// <summary>
        /// See base class documentation
        /// </summary>
        public override string Name
        {
            get { return CEMethodResources.Property_InjectionProgram; }
        }

        protected override ProgramType GetProgram(BusinessObjects.CEMethod method)
        {
            return method.InjectionProgram;
        }

        protected override List<ComplexProgramInstruction> GetPossibleTableEntries()
        {
            var possibleIns = base.GetPossibleTableEntries();
            possibleIns.Add(new ProgramDriverItemApplyPressure());
            possibleIns.Add(new ProgramDriverItemApplyVoltage());
            possibleIns.Add(new ProgramDriverItemFlush());
            // Config is read on every call and nothing is cached, so the offered entries follow
            // the current configuration.
            if (Config.IsExternalPressureInstalled)
            {
                possibleIns.Add(new ProgramDriverItemHighFlush());
            }
            possibleIns.Add(new ProgramDriverItemLoadInlet());
            possibleIns.Add(new ProgramDriverItemLoadOutlet());
            possibleIns.Add(new ProgramDriverItemWait());
            return possibleIns;
        }
        #endregion
    }
}
