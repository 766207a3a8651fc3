/*
 * Exposes an increment-position pretreatment instruction as a table entry with four integer
 * arguments: tray, unit, row and column. OnInit must run before the other methods, because it
 * builds the four descriptors whose IDs GetValue, SetValue and CreateElementValue use as keys.
 * Each argument's range and default come from the base entry's LowerLimit, UpperLimit and
 * FullDefault instruction objects. GetValue copies the instruction's fields into an entry value,
 * SetValue copies them back from a dictionary keyed by descriptor ID, and CreateElementValue hands
 * out defaults. Each of these methods calls the base class first or falls back to it for anything
 * it does not own.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    public sealed class PretreatmentDriverItemIncrementPosition : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionIncrementPosition>
    {
        /// <summary>
        /// Descriptor for the tray argument. Its ID is the key under which the tray value is read,
        /// written and defaulted. The field stays null until OnInit runs.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_trayDescriptor;
        /// <summary>
        /// Descriptor for the instruction's Unit field. Its key is "Plate", not "Unit", so outside
        /// data must use that name for the unit value.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_unitDescriptor;
        private AutomationItemArgumentDescriptorInt m_rowDescriptor;
        private AutomationItemArgumentDescriptorInt m_columnDescriptor;
        
        public override string ID
        {
            get { return "IncrementPosition"; }
        }

        public override string Name
        {
            get { return SamplerPretreatmentResources.PT_InstructionIncrementPosition; }
        }

        protected override void OnInit()
        {
            // Base setup runs first. The descriptors below read LowerLimit, UpperLimit and
            // FullDefault, which belong to the base entry.
            base.OnInit();

            // The arguments are the owning item, the ID, the localized display name and an empty
            // string. Then come the minimum, maximum and default from the Tray field of the limit
            // and default instructions, and the same two flags that all four arguments use.
            m_trayDescriptor = new AutomationItemArgumentDescriptorInt(
                this,
                "Tray",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Tray,
                string.Empty,
                this.LowerLimit.Tray,
                this.UpperLimit.Tray,
                this.FullDefault.Tray,
                false,
                true
                );
            // Registering the descriptor makes it one of this entry's elements. The three blocks
            // below follow the same pattern for the Unit, Row and Column fields.
            this.AddElement(m_trayDescriptor);

            m_unitDescriptor = new AutomationItemArgumentDescriptorInt(
                this,
                "Plate",    // Yes, we're violating our own ID generation rules here to be backward compatible
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Unit,
                string.Empty,
                this.LowerLimit.Unit,
                this.UpperLimit.Unit,
                this.FullDefault.Unit,
                false,
                true
                );
            this.AddElement(m_unitDescriptor);

            m_rowDescriptor = new AutomationItemArgumentDescriptorInt(
                this,
                "Row",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Row,
                string.Empty,
                this.LowerLimit.Row,
                this.UpperLimit.Row,
                this.FullDefault.Row,
                false,
                true
                );
            this.AddElement(m_rowDescriptor);

            m_columnDescriptor = new AutomationItemArgumentDescriptorInt(
                this,
                "Column",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Column,
                string.Empty,
                this.LowerLimit.Column,
                this.UpperLimit.Column,
                this.FullDefault.Column,
                false,
                true
                );
            this.AddElement(m_columnDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionIncrementPosition pretreatmentInstruction)
        {
            // The base call fills the shared part of entryValue, and its result is what this
            // method returns. The four additions below never change that result.
            var returnValue = base.GetValue(entryValue, pretreatmentInstruction);

            // Values are appended in tray, unit, row, column order. Each is taken straight from
            // the instruction's property and stored under its descriptor's ID.
            entryValue.AddEntry(new AutomationItemValueInt(
                m_trayDescriptor.ID,
                pretreatmentInstruction.Tray));

            entryValue.AddEntry(new AutomationItemValueInt(
                m_unitDescriptor.ID,
                pretreatmentInstruction.Unit));

            entryValue.AddEntry(new AutomationItemValueInt(
                m_rowDescriptor.ID,
                pretreatmentInstruction.Row));

            entryValue.AddEntry(new AutomationItemValueInt(
                m_columnDescriptor.ID,
                pretreatmentInstruction.Column));

            return returnValue;
        }

        protected override IAutomationItemResult SetValue(InstructionIncrementPosition pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            // The base class sees the full dictionary, including the four keys read below, and its
            // result is returned unchanged.
            var returnValue = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // The indexer throws KeyNotFoundException if the tray key is missing, and the cast
            // throws InvalidCastException if the value is not an integer value. In either case the
            // later fields are left untouched.
            pretreatmentInstruction.Tray = ((IAutomationItemValueInt)paramDict[m_trayDescriptor.ID]).Value;
            // Each key is removed once it has been read, so afterwards paramDict holds only
            // entries this entry did not read.
            paramDict.Remove(m_trayDescriptor.ID);

            pretreatmentInstruction.Unit = ((IAutomationItemValueInt)paramDict[m_unitDescriptor.ID]).Value;
            paramDict.Remove(m_unitDescriptor.ID);

            pretreatmentInstruction.Row = ((IAutomationItemValueInt)paramDict[m_rowDescriptor.ID]).Value;
            paramDict.Remove(m_rowDescriptor.ID);

            pretreatmentInstruction.Column = ((IAutomationItemValueInt)paramDict[m_columnDescriptor.ID]).Value;
            paramDict.Remove(m_columnDescriptor.ID);

            return returnValue;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // IDs are matched with ordinal, case-sensitive string equality. For example, "Plate"
            // returns FullDefault.Unit, while "Unit" matches nothing here and falls through to the
            // base.
            if(entryID == m_trayDescriptor.ID)
            {
                return new AutomationItemValueInt(m_trayDescriptor.ID, this.FullDefault.Tray);
            }
            else if(entryID == m_unitDescriptor.ID)
            {
                return new AutomationItemValueInt(m_unitDescriptor.ID, this.FullDefault.Unit);
            }
            else if(entryID == m_rowDescriptor.ID)
            {
                return new AutomationItemValueInt(m_rowDescriptor.ID, this.FullDefault.Row);
            }
            else if(entryID == m_columnDescriptor.ID)
            {
                return new AutomationItemValueInt(m_columnDescriptor.ID, this.FullDefault.Column);
            }

            // Any ID not owned by this entry is resolved by the base class.
            return base.CreateElementValue(entryID);
        }
    }
}
