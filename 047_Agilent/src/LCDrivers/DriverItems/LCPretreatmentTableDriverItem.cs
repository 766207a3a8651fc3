using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.DriverItems
{
    using LCBaseBO;

    /// <summary>
    /// Abstract class for a pretreatment table collection with pretreatment instructions
    /// </summary>
    /// <typeparam name="TConfig"></typeparam>
    /// <typeparam name="TData"></typeparam>
    public abstract class LCPretreatmentTableDriverItem<TConfig, TData> : ComplexAutomationItemCollection<TConfig, TData>
        where TConfig : LCConfigBaseType
        where TData : PretreatmentBaseType
    {
        /// <summary>
        /// The base returns an empty list, so the table offers no instruction types until a
        /// subclass adds some.
        /// </summary>
        protected virtual List<ComplexPretreatmentTableEntry> GetPossibleTableEntries()
        {
            List<ComplexPretreatmentTableEntry> result = new List<ComplexPretreatmentTableEntry>();

            return result;
        }

        /// <summary>
        /// Search a pretreatment instruction that matches the function name.
        /// </summary>
        /// <param name="function" >Name of the pretreatment function for which to search</param>
        /// <returns>
        /// Returns the first instruction with the required function name or 
        /// null if there is no such pretreatment function in the given table
        /// </returns>
        private static PretreatmentInstrBaseType FindEntry(PretreatmentBaseType pretreatmentTable, string function)
        {
            PretreatmentInstrBaseType result;
            foreach (PretreatmentInstrBaseType res in pretreatmentTable.PretreatmentInstruction)
            {
                result = res;
                if (result.GetType().FullName == function)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Each possible entry gets its limits and defaults here, and is indexed by ID and by
        /// function. CreateElementValue, GetCurrentValue and the validation code all rely on these
        /// indexes.
        /// </summary>
        protected sealed override System.Collections.Generic.List<IAutomationItemDescriptor> GetPossibleEntries()
        {
            List<ComplexPretreatmentTableEntry> possibleTableEntries = GetPossibleTableEntries();

            List<IAutomationItemDescriptor> result = new List<IAutomationItemDescriptor>();
            foreach (ComplexPretreatmentTableEntry possibleEntry in possibleTableEntries)
            {
                ComplexPretreatmentTableEntry beforeInit = possibleEntry;
                // Init must run before the entry is used, because the defaults are read later
                // through FullDefault and Config. Any of the four lookups can be null when the
                // table has no matching instruction.
                beforeInit.Init(this,
                    FindEntry(CurrentDataRoot.LowerLimit, possibleEntry.Function),
                    FindEntry(CurrentDataRoot.UpperLimit, possibleEntry.Function),
                    FindEntry(CurrentDataRoot.FullDefault, possibleEntry.Function),
                    FindEntry(CurrentDataRoot.Default, possibleEntry.Function));
                result.Add(possibleEntry);
                // Assigning by key means a duplicate ID or function keeps the later entry instead
                // of throwing.
                m_entriesByID[possibleEntry.ID] = possibleEntry;
                m_entriesByFunction[possibleEntry.Function] = possibleEntry;
            }
            return result;
        }

        protected sealed override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {
            // Do nothing.
        }

        public sealed override string Name
        {
            get { return "@@InstructionTable"; }
        }

        /// <summary>
        /// Create an IAutomationItemValue object (normally via constructor) with entries which
        /// contain the first value of each value ranges (Read from UCF file -&gt;  _Default).
        /// Usually there is no default value in XML schema.
        /// </summary>
        /// <returns>IAutomationItemValue object with default values</returns>
        /// <param name="entryID">ID, which identifies the objects type</param>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Reading PossibleElements appears to fill the lookup dictionaries before the indexer
            // below uses them. An unknown entryID throws KeyNotFoundException.
            System.Collections.Generic.List<IAutomationItemDescriptor> ent = PossibleElements;
            return m_entriesByID[entryID].CreateDefaultValue();
        }

        protected sealed override ItemResult CheckCurrent()
        {
            return ItemResult.Ok();
        }

        protected sealed override ItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            // PossibleElements is read first so the function dictionary is filled. An instruction
            // with no registered function throws instead of being skipped.
            List<IAutomationItemDescriptor> ent = this.PossibleElements;
            AutomationItemValueCollection entryCollection = new AutomationItemValueCollection(this);
            value = entryCollection;
            foreach (IPretreatmentInstruction it in CurrentDataRoot.PretreatmentInstruction)
            {
                ComplexPretreatmentTableEntry complexPretreatmentTableEntry = m_entriesByFunction[it.Function];
                ComplexPretreatmentTableEntryValue entryValue = new ComplexPretreatmentTableEntryValue(complexPretreatmentTableEntry);
                ItemResult result = complexPretreatmentTableEntry.GetValue(entryValue, it);
                // The first entry that fails stops the read and returns that failure. Value then
                // holds only the entries that were read before it.
                if (result.Enum != ActivitySeverity.None)
                {
                    return result;
                }
                entryCollection.AddEntry(entryValue);
            }

            return ItemResult.Ok();
        }

        /// <summary>
        /// Every instruction is checked, and the result with the highest severity is kept. The
        /// lookup here uses the runtime type name, the same key that Function produces.
        /// </summary>
        protected override ItemResult CheckWriteCacheValidationResult()
        {
            List<IAutomationItemDescriptor> ent = PossibleElements;
            ItemResult result = ItemResult.Ok();
            foreach (IPretreatmentInstruction it in DataRootWriteCache.PretreatmentInstruction)
            {
                ComplexPretreatmentTableEntry complexPretreatmentTableEntry = m_entriesByFunction[it.GetType().FullName];
                ItemResult currentResult = complexPretreatmentTableEntry.CheckValidationResult(it);
                if (currentResult.Enum > result.Enum)
                {
                    result = currentResult;
                }
            }
            return result;
        }

        private Dictionary<string, ComplexPretreatmentTableEntry> m_entriesByID = new Dictionary<string, ComplexPretreatmentTableEntry>();
        private Dictionary<string, ComplexPretreatmentTableEntry> m_entriesByFunction = new Dictionary<string, ComplexPretreatmentTableEntry>();
    }
}
