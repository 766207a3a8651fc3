/*
 * Exposes a method's program table as a collection item whose elements are program instructions.
 * Subclasses supply the program of a method and the list of instruction descriptors.
 * GetPossibleEntries initialises each descriptor with the matching lower-limit, upper-limit,
 * full-default and default instructions of the current program and indexes it by ID and by
 * function. Reading walks the live program and turns each instruction into a value through its
 * descriptor. Writing rebuilds the write cache's program from the value collection, and validation
 * asks each written instruction's descriptor to check it.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public abstract class ProgramDriverItem<TConfig, TData> : ComplexAutomationItemCollection<TConfig, TData>
        where TConfig : ConfigBaseType
        where TData : MethodBaseType
    {
        #region Virtual members

        protected abstract ProgramType GetProgram(TData method);

        protected virtual List<ComplexProgramInstruction> GetPossibleTableEntries()
        {
            return new List<ComplexProgramInstruction>();
        }

        #endregion

        #region Data
        /// <summary>
        /// Both indexes are filled only inside GetPossibleEntries and are empty until that has run;
        /// the unused PossibleElements reads come before every lookup in this class. A repeated ID
        /// or function overwrites the earlier descriptor.
        /// </summary>
        private Dictionary<string, ComplexProgramInstruction> m_entriesByID = new Dictionary<string, ComplexProgramInstruction>();
        private Dictionary<string, ComplexProgramInstruction> m_entriesByFunction = new Dictionary<string, ComplexProgramInstruction>();
        #endregion

        /// <summary>
        /// Matches on the runtime type's full name and returns the first match, or null when the
        /// list holds no instruction of that function.
        /// </summary>
        private static ProgramInstructionBaseType FindEntry(ProgramType program, string function)
        {
            foreach (ProgramInstructionBaseType functionEntry in program.ProgramInstructions)
            {
                if (functionEntry.GetType().FullName == function)
                {
                    return functionEntry;
                }
            }
            return null;
        }

        #region overridden methods
        protected sealed override List<IAutomationItemDescriptor> GetPossibleEntries()
        {
            List<ComplexProgramInstruction> tableEntries = GetPossibleTableEntries();
            List<IAutomationItemDescriptor> entries = new List<IAutomationItemDescriptor>();
            foreach (ComplexProgramInstruction entry in tableEntries)
            {
                // The limit and default instructions always come from the current data root's
                // program, even though writes go to the write cache.
                entry.Init(this,
                              FindEntry(GetProgram(CurrentDataRoot).LowerLimit, entry.Function),
                              FindEntry(GetProgram(CurrentDataRoot).UpperLimit, entry.Function),
                              FindEntry(GetProgram(CurrentDataRoot).FullDefault, entry.Function),
                              FindEntry(GetProgram(CurrentDataRoot).Default, entry.Function));
                entries.Add(entry);
                m_entriesByID[entry.ID] = entry;
                m_entriesByFunction[entry.Function] = entry;
            }
            return entries;
        }

        protected sealed override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            List<IAutomationItemDescriptor> tmp = PossibleElements;
            // An ID without a descriptor throws KeyNotFoundException.
            return m_entriesByID[entryID].CreateDefaultValue();
        }

        #region Read from driver

        protected sealed override CachableResult CheckCurrent()
        {
            return CachableResult.Ok();
        }

        protected sealed override CachableResult GetCurrentValue(out IAutomationItemValue value)
        {
            List<IAutomationItemDescriptor> tmp = PossibleElements;
            value = new AutomationItemValueCollection(this);
            // Every instruction's function must have a descriptor, or the lookup throws
            // KeyNotFoundException. The first non-Ok result stops the loop and is returned,
            // leaving value holding only the entries read so far.
            foreach (IProgramInstruction entry in GetProgram(CurrentDataRoot).ProgramInstructions)
            {
                ComplexProgramInstruction entryDefinition = m_entriesByFunction[entry.Function];
                ComplexProgramInstructionValue entryValue = new ComplexProgramInstructionValue(entryDefinition);
                CachableResult result = entryDefinition.GetValue(entryValue, entry);
                if (result.Enum != CachableResultEnum.Ok)
                {
                    return result;
                }
                ((AutomationItemValueCollection)value).AddEntry(entryValue);
            }
            return CachableResult.Ok();
        }
        #endregion

        #region Write to driver cache

        protected sealed override CachableResult SetWriteCacheValue(IAutomationItemValueCollection value, CachableResultEnum rollbackSeverity)
        {
            List<IAutomationItemDescriptor> tmp = PossibleElements;
            CachableResult result = CachableResult.Ok();

            ProgramType destination = GetProgram(DataRootWriteCache);
            // The program is cleared before anything is written, so each write replaces the whole
            // instruction list.
            destination.ProgramInstructions.Clear();
            // Every entry must be a value collection, or the loop's cast throws
            // InvalidCastException.
            foreach (IAutomationItemValueCollection entry in value.Entries)
            {
                ComplexProgramInstruction entryDefinition = m_entriesByID[entry.ID];
                ProgramInstructionBaseType fullDefaultInstruction = FindEntry(destination.FullDefault, entryDefinition.Function);
                // The new instruction takes its type from the full-default instruction of the same
                // function, so the write cache's full-default list must hold one, or GetType is
                // called on null.
                ProgramInstructionBaseType entryInstruction = destination.CreateInstruction(fullDefaultInstruction.GetType());

          
                Dictionary<string, IAutomationItemValue> hashValues = new Dictionary<string, IAutomationItemValue>();
                foreach (IAutomationItemValue entryValue in entry.Entries)
                {
                    hashValues[entryValue.ID] = entryValue;
                }


                CachableResult tmpResut = entryDefinition.SetValue(entryInstruction, hashValues, rollbackSeverity);                
                // Relies on the numeric order of the result enum as severity. Example: for three
                // entries where the second reaches rollbackSeverity, only the first instruction
                // remains in the program and the second's result is returned.
                if (tmpResut.Enum >= rollbackSeverity)
                {
                    return tmpResut;
                }

                // Below the rollback threshold, the most severe result seen so far is kept and the
                // instruction is still added.
                if (tmpResut.Enum > result.Enum)
                {
                    result = tmpResut;
                }

                destination.ProgramInstructions.Add(entryInstruction);
            }

            return result;
        }

        protected override CachableResult CheckWriteCacheValidationResult()
        {
            List<IAutomationItemDescriptor> tmp = PossibleElements;
            CachableResult result = CachableResult.Ok();
            // Every written instruction is checked and all results are combined; an instruction
            // type without a descriptor throws KeyNotFoundException.
            foreach (ProgramInstructionBaseType entry in GetProgram(DataRootWriteCache).ProgramInstructions)
            {
                ComplexProgramInstruction entryDefinition = m_entriesByFunction[entry.GetType().FullName];
                CachableResult tmpResult = entryDefinition.CheckValidationResult(entry);
                result = CachableResult.Combine(result, tmpResult);
            }
            return result;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Value collection for a single program instruction, bound to that instruction's descriptor so
    /// its ID is the descriptor's ID.
    /// </summary>
    public class ComplexProgramInstructionValue : AutomationItemValueCollection
    {
        public ComplexProgramInstructionValue(ComplexProgramInstruction description) : base(description)
        {
        }
    }
}
