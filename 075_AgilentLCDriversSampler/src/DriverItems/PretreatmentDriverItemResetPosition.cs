/*
 * Exposes a reset-position pretreatment instruction as a table entry with four boolean flags, one
 * each for tray, unit, row and column. These descriptors carry only a default, taken from the base
 * entry's FullDefault instruction, and have no lower or upper limit. OnInit must run first,
 * because GetValue, SetValue and CreateElementValue all key on the IDs of the descriptors it
 * creates. Reading, writing and defaulting each start with, or fall back to, the base class before
 * handling the four flags.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    public sealed class PretreatmentDriverItemResetPosition : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionResetPosition>
    {
        /// <summary>
        /// Flag descriptor for the tray. Its ID keys the tray flag in GetValue, SetValue and
        /// CreateElementValue.
        /// </summary>
        private AutomationItemArgumentDescriptorBool m_trayDescriptor;
        /// <summary>
        /// Flag descriptor for the instruction's Unit field, which is carried under the "Plate"
        /// key.
        /// </summary>
        private AutomationItemArgumentDescriptorBool m_unitDescriptor;
        private AutomationItemArgumentDescriptorBool m_rowDescriptor;
        private AutomationItemArgumentDescriptorBool m_columnDescriptor;
        
        public override string ID
        {
            get { return "ResetPosition"; }
        }

        public override string Name
        {
            get { return SamplerPretreatmentResources.PT_InstructionResetPosition; }
        }

        protected override void OnInit()
        {
            // Base setup runs first. The descriptors below read their defaults from FullDefault,
            // which belongs to the base entry.
            base.OnInit();

            // Boolean descriptors take the owner, ID, localized name, an empty string, the default
            // and the same two flags as the other entries. There is no minimum or maximum to pass.
            m_trayDescriptor = new AutomationItemArgumentDescriptorBool(
                this,
                "Tray",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Tray,
                string.Empty,
                this.FullDefault.Tray,
                false,
                true
                );
            // Descriptors are registered in tray, unit, row, column order, the same order GetValue
            // uses when it appends values.
            this.AddElement(m_trayDescriptor);

            m_unitDescriptor = new AutomationItemArgumentDescriptorBool(
                this,
                "Plate",    // Yes, we're violating our own ID generation rules here to be backward compatible
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Unit,
                string.Empty,
                this.FullDefault.Unit,
                false,
                true
                );
            this.AddElement(m_unitDescriptor);

            m_rowDescriptor = new AutomationItemArgumentDescriptorBool(
                this,
                "Row",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Row,
                string.Empty,
                this.FullDefault.Row,
                false,
                true
                );
            this.AddElement(m_rowDescriptor);

            m_columnDescriptor = new AutomationItemArgumentDescriptorBool(
                this,
                "Column",
                SamplerPretreatmentResources.Property_PretreatmentInstruction_Column,
                string.Empty,
                this.FullDefault.Column,
                false,
                true
                );
            this.AddElement(m_columnDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionResetPosition pretreatmentInstruction)
        {
            // The base result is what gets returned. The four boolean entries are appended after
            // the base has filled its part.
            var returnValue = base.GetValue(entryValue, pretreatmentInstruction);

            entryValue.AddEntry(new AutomationItemValueBool(
                m_trayDescriptor.ID,
                pretreatmentInstruction.Tray));

            entryValue.AddEntry(new AutomationItemValueBool(
                m_unitDescriptor.ID,
                pretreatmentInstruction.Unit));

            entryValue.AddEntry(new AutomationItemValueBool(
                m_rowDescriptor.ID,
                pretreatmentInstruction.Row));

            entryValue.AddEntry(new AutomationItemValueBool(
                m_columnDescriptor.ID,
                pretreatmentInstruction.Column));

            return returnValue;
        }

        protected override IAutomationItemResult SetValue(InstructionResetPosition pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var returnValue = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // The cast requires a boolean value, so any other value type under the tray key throws
            // InvalidCastException before the remaining flags are set.
            pretreatmentInstruction.Tray = ((IAutomationItemValueBool)paramDict[m_trayDescriptor.ID]).Value;
            // Removing each key after reading it leaves in paramDict only what this entry did not
            // read.
            paramDict.Remove(m_trayDescriptor.ID);

            pretreatmentInstruction.Unit = ((IAutomationItemValueBool)paramDict[m_unitDescriptor.ID]).Value;
            paramDict.Remove(m_unitDescriptor.ID);

            pretreatmentInstruction.Row = ((IAutomationItemValueBool)paramDict[m_rowDescriptor.ID]).Value;
            paramDict.Remove(m_rowDescriptor.ID);

            pretreatmentInstruction.Column = ((IAutomationItemValueBool)paramDict[m_columnDescriptor.ID]).Value;
            paramDict.Remove(m_columnDescriptor.ID);

            return returnValue;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Each known ID yields a boolean value holding the matching FullDefault flag. Unknown
            // IDs are passed to the base.
            if(entryID == m_trayDescriptor.ID)
            {
                return new AutomationItemValueBool(m_trayDescriptor.ID, this.FullDefault.Tray);
            }
            else if(entryID == m_unitDescriptor.ID)
            {
                return new AutomationItemValueBool(m_unitDescriptor.ID, this.FullDefault.Unit);
            }
            else if(entryID == m_rowDescriptor.ID)
            {
                return new AutomationItemValueBool(m_rowDescriptor.ID, this.FullDefault.Row);
            }
            else if(entryID == m_columnDescriptor.ID)
            {
                return new AutomationItemValueBool(m_columnDescriptor.ID, this.FullDefault.Column);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
