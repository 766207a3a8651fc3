/*
 * Maps a Remote pretreatment instruction to and from three automation arguments: a remote Line
 * chosen from eight options, a Level and a Duration. OnInit builds the three descriptors and
 * registers them with AddElement. GetValue, SetValue and CreateElementValue all dereference those
 * descriptor fields, so OnInit must have run before any of them is called. GetValue appends the
 * instruction's current values after the base class has filled the entry, and SetValue does the
 * reverse by reading and removing each value from the parameter dictionary by descriptor ID.
 * CreateElementValue supplies the FullDefault value for one element and passes any other ID to the
 * base class.
 */
using Agilent.DriverBase.Common;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    public sealed class PretreatmentDriverItemRemote : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionRemote>
    {
        public override string ID
        {
            get { return "Remote"; }
        }

        public override string Name
        {
            get { return SamplerPretreatmentResources.PT_InstructionRemote; }
        }

        /// <summary>
        /// Set once in OnInit. Each descriptor's ID ("Line", "Level", "Duration") is both the key
        /// SetValue reads from the parameter dictionary and the ID that CreateElementValue matches.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_lineDescriptor;
        private AutomationItemArgumentDescriptorLevel m_levelDescriptor;
        private AutomationItemArgumentDescriptorDouble m_durationDescriptor;

        protected override void OnInit()
        {
            base.OnInit();

            // The first argument of each EnumEntry is the external name, and it can differ from
            // the enum member: "Reserved" stands for RemoteLine_Unimplemented. These eight entries
            // are the only choices the Line argument offers.
            List<EnumEntry> entry = new List<EnumEntry>();
            entry.Add(new EnumEntry("Prepare", RemoteLineEnum.RemoteLine_Prepare, SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Prepare));
            entry.Add(new EnumEntry("Start", RemoteLineEnum.RemoteLine_Start, SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Start));
            entry.Add(new EnumEntry("Shutdown", RemoteLineEnum.RemoteLine_Shutdown, SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Shutdown));
            entry.Add(new EnumEntry("Reserved", RemoteLineEnum.RemoteLine_Unimplemented, SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Unimplemented));
            entry.Add(new EnumEntry("PowerOn", RemoteLineEnum.RemoteLine_PowerOn, SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_PowerOn));
            entry.Add(new EnumEntry("NotReady", RemoteLineEnum.RemoteLine_NotReady, SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_NotReady));
            entry.Add(new EnumEntry("Stop", RemoteLineEnum.RemoteLine_Stop, SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Stop));
            entry.Add(new EnumEntry("StartRequest", RemoteLineEnum.RemoteLine_StartRequest, SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_StartRequest));
            m_lineDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Line", SamplerPretreatmentResources.Property_PretreatmentInstruction_Line, FullDefault.Line, entry, false, true);
            AddElement(m_lineDescriptor);

            m_levelDescriptor = new AutomationItemArgumentDescriptorLevel(this, "Level", SamplerPretreatmentResources.Property_PretreatmentInstruction_Level, string.Empty, FullDefault.Level, false, true);
            AddElement(m_levelDescriptor);

            // Duration is exposed as a double bounded by LowerLimit.Duration and
            // UpperLimit.Duration. SetValue rounds it to a whole number before storing it.
            m_durationDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Duration", SamplerPretreatmentResources.Property_PretreatmentInstruction_Duration, FullDefault.Duration_Unit, LowerLimit.Duration, UpperLimit.Duration, FullDefault.Duration, false, true);
            AddElement(m_durationDescriptor);
        }

        protected internal override AutomationCommandParameterResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionRemote pretreatmentInstruction)
        {
            // The base result is what this method returns. The three entries below are appended to
            // entryValue after whatever the base call added.
            AutomationCommandParameterResult result = base.GetValue(entryValue, pretreatmentInstruction);

            // MapValue turns the enum value into the matching enum argument value, which carries
            // the descriptor's ID.
            entryValue.AddEntry(m_lineDescriptor.MapValue(pretreatmentInstruction.Line));
            entryValue.AddEntry(new AutomationItemArgumentValueLevel(m_levelDescriptor.ID, pretreatmentInstruction.Level));
            entryValue.AddEntry(new AutomationItemArgumentValueDouble(m_durationDescriptor.ID, pretreatmentInstruction.Duration));

            return result;
        }

        protected internal override AutomationCommandParameterResult SetValue(InstructionRemote pretreatmentInstruction, Dictionary<string, AutomationItemArgumentValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            AutomationCommandParameterResult result = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // All three keys must be present and hold the argument type cast here. Otherwise the
            // indexer throws KeyNotFoundException or the cast throws InvalidCastException, and any
            // field assigned before that point keeps its new value.
            pretreatmentInstruction.Line = (RemoteLineEnum)m_lineDescriptor.MapValue((AutomationItemArgumentValueEnum)paramDict[m_lineDescriptor.ID]);
            // Removing each consumed key leaves only the unread parameters in the caller's
            // dictionary.
            paramDict.Remove(m_lineDescriptor.ID);

            pretreatmentInstruction.Level = ((AutomationItemArgumentValueLevel)paramDict[m_levelDescriptor.ID]).Value;
            paramDict.Remove(m_levelDescriptor.ID);

            // Math.Round uses banker's rounding by default, so 2.5 becomes 2, 3.5 becomes 4 and
            // 2.6 becomes 3 before the int cast.
            pretreatmentInstruction.Duration = (int)Math.Round(((AutomationItemArgumentValueDouble)paramDict[m_durationDescriptor.ID]).Value);
            paramDict.Remove(m_durationDescriptor.ID);

            return result;
        }

        public override AutomationItemArgumentValue CreateElementValue(string entryID)
        {
            // Returns a fresh default value for one element, matched by descriptor ID. IDs other
            // than these three go to the base implementation.
            if (entryID == m_lineDescriptor.ID)
            {
                return m_lineDescriptor.MapValue(FullDefault.Line);
            }
            else if (entryID == m_levelDescriptor.ID)
            {
                return new AutomationItemArgumentValueLevel(m_levelDescriptor.ID, FullDefault.Level);
            }
            else if (entryID == m_durationDescriptor.ID)
            {
                return new AutomationItemArgumentValueDouble(m_durationDescriptor.ID, FullDefault.Duration);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
