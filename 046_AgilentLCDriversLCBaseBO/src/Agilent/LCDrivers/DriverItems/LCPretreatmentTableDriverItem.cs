/*
 * Presents a device's pretreatment instruction table as a collection automation item.
 * GetPossibleEntries takes the entry descriptors a subclass supplies, initializes each with the
 * matching instructions from the current data root, and indexes them by ID and by Function.
 * Reading converts each current instruction through the descriptor found by its Function. Writing
 * rebuilds the write-cache instruction list from values keyed by entry ID, and validation looks up
 * each descriptor by runtime type name. Members that use the indexes first read PossibleElements
 * so the indexes get filled.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.DriverItems
{
	public abstract class LCPretreatmentTableDriverItem<TConfig, TData>
		: ComplexAutomationItemCollection<TConfig, TData>
		where TConfig : LCConfigBaseType
		where TData : PretreatmentBaseType
	{
        /// <summary>
        /// A later entry with the same ID replaces an earlier one here.
        /// </summary>
        private Dictionary<string, ComplexPretreatmentTableEntry>
            m_entriesByID = new Dictionary<string, ComplexPretreatmentTableEntry>();

        /// <summary>
        /// Keys are full type names, as returned by each entry's Function.
        /// </summary>
        private Dictionary<string, ComplexPretreatmentTableEntry>
            m_entriesByFunction = new Dictionary<string, ComplexPretreatmentTableEntry>();


        /// <summary>
        /// Returns no entries unless overridden; without an override, every lookup in the two
        /// dictionaries fails.
        /// </summary>
        protected virtual List<ComplexPretreatmentTableEntry> GetPossibleTableEntries()
        {
            List<ComplexPretreatmentTableEntry> result
                = new List<ComplexPretreatmentTableEntry>();

            return result;
        }

        /// <summary>
        /// Linear search for the first instruction whose runtime type's full name equals function;
        /// returns null when none matches.
        /// </summary>
        private static PretreatmentInstrBaseType FindEntry(PretreatmentBaseType pretreatmentTable, string function)
        {
            foreach (PretreatmentInstrBaseType entry in pretreatmentTable.PretreatmentInstruction)
            {
                Type entryType = entry.GetType();
                if (entryType.FullName == function)
                    return entry;
            }

            return null;
        }
		
        protected sealed override List<IAutomationItemDescriptor> GetPossibleEntries()
        {
            List<ComplexPretreatmentTableEntry> tableEntries = GetPossibleTableEntries();
            List<IAutomationItemDescriptor> result = new List<IAutomationItemDescriptor>();

            foreach (ComplexPretreatmentTableEntry tableEntry in tableEntries)
            {
                // Passes this item as the entry's parent. The limits or defaults found here can be
                // null if a table lacks that kind of instruction.
                tableEntry.Init(this,
                    FindEntry(CurrentDataRoot.LowerLimit, tableEntry.Function),
                    FindEntry(CurrentDataRoot.UpperLimit, tableEntry.Function),
                    FindEntry(CurrentDataRoot.FullDefault, tableEntry.Function),
                    FindEntry(CurrentDataRoot.Default, tableEntry.Function));


                result.Add(tableEntry);
                m_entriesByID[tableEntry.ID] = tableEntry;
                m_entriesByFunction[tableEntry.Function] = tableEntry;
            }

            return result;
        }

        protected sealed override void AddDefaultElements(
            IAutomationItemValueCollection defaultValue)
        {
            //no default elements in this collection
        }

        public sealed override string Name
        {
            get { return "@@InstructionTable"; }
        }

        /// <summary>
        /// Reading PossibleElements fills the dictionaries. An unknown entryID throws
        /// KeyNotFoundException, and the result is null when the entry cannot read its FullDefault.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            List<IAutomationItemDescriptor> possibleEntries = PossibleElements; //force initialization

            return m_entriesByID[entryID].CreateDefaultValue();
        }

        protected sealed override IAutomationItemResult CheckCurrent()
        {
            return AutomationItemResult.Ok();
        }

        protected sealed override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            List<IAutomationItemDescriptor> possibleEntries = PossibleElements; //force initialization

            value = new AutomationItemValueCollection(this);

            // Each current instruction's Function must be a key in m_entriesByFunction, or the
            // lookup throws.
            foreach (IPretreatmentInstruction pretreatmentInstruction in CurrentDataRoot.PretreatmentInstruction)
            {
                ComplexPretreatmentTableEntry description
                    = m_entriesByFunction[pretreatmentInstruction.Function];

                ComplexPretreatmentTableEntryValue instruction
                    = new ComplexPretreatmentTableEntryValue(description);

                IAutomationItemResult subResult = description.GetValue(instruction, pretreatmentInstruction);
                // Returns the first non-Ok sub-result at once, leaving value holding only the
                // instructions converted before it.
                if (subResult.Enum != AutomationItemResultEnum.Ok)
                    return subResult;

                ((AutomationItemValueCollection)value).AddEntry(instruction);
            }

            return AutomationItemResult.Ok();
        }

        protected sealed override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueCollection value, AutomationItemResultEnum rollbackSeverity)
        {
            List<IAutomationItemDescriptor> possibleEntries = PossibleElements;
            IAutomationItemResult result
                = AutomationItemResult.Ok();

            // The list is cleared first, so an abort further down leaves only the instructions
            // added before it.
            DataRootWriteCache.PretreatmentInstruction.Clear();
            foreach (IAutomationItemValueCollection instruction in value.Entries)
            {
                ComplexPretreatmentTableEntry entry = m_entriesByID[instruction.ID];
                // The FullDefault instruction of the same kind fixes the concrete type to create,
                // so FullDefault must contain that kind.
                PretreatmentInstrBaseType lim =
                    FindEntry(DataRootWriteCache.FullDefault, entry.Function);

                PretreatmentInstrBaseType pt =
                    DataRootWriteCache.CreateInstruction(lim.GetType());

                Dictionary<string, IAutomationItemValue> paramDict
                    = new Dictionary<string, IAutomationItemValue>();

                foreach (IAutomationItemValue param in instruction.Entries)
                {
                    // If two parameters share an ID, the later one wins.
                    paramDict[param.ID] = param;
                }

                IAutomationItemResult subResult = entry.SetValue(pt, paramDict, rollbackSeverity);

                // abort if sub result fails
                if (subResult.Enum >= rollbackSeverity)
                    return subResult;

                // Keeps the sub-result with the highest enum value among those below
                // rollbackSeverity, so a milder result is returned without blocking the write.
                if (subResult.Enum > result.Enum)
                    result = subResult;

                // An instruction is added only after its SetValue has passed the rollback check.
                DataRootWriteCache.PretreatmentInstruction.Add(pt);

            }

            return result;
        }

        /// <summary>
        /// Looks descriptors up by runtime type name and returns the result with the highest enum
        /// value; it returns Ok for an empty list.
        /// </summary>
        protected override IAutomationItemResult  CheckWriteCacheValidationResult()
        {
            List<IAutomationItemDescriptor> possibleEntries = PossibleElements;
            IAutomationItemResult result
                = AutomationItemResult.Ok();


            foreach (PretreatmentInstrBaseType entry in DataRootWriteCache.PretreatmentInstruction)
            {
                ComplexPretreatmentTableEntry description
                    = m_entriesByFunction[entry.GetType().FullName];

                IAutomationItemResult subResult
                    = description.CheckValidationResult(entry);

                if (subResult.Enum > result.Enum)
                    result = subResult;
            }

            return result;
        }
    }
}
