/*
 * Maps a WaitFor pretreatment instruction to and from three automation arguments: a remote Line, a
 * Level and a Timeout. It follows the same pattern as the Remote entry: OnInit creates and
 * registers the descriptors, and the other methods use them, so OnInit must run first. GetValue
 * appends the instruction's values to the entry after the base class, and SetValue takes them back
 * out of the parameter dictionary by descriptor ID, removing each one it reads. Unlike Remote's
 * Duration, the Timeout passes through SetValue as a double with no rounding.
 */
using Agilent.DriverBase.Common;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    public sealed class PretreatmentDriverItemWaitFor : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionWaitFor>
    {
        public override string ID
        {
            get { return "WaitFor"; }
        }

        public override string Name
        {
            get { return SamplerPretreatmentResources.PT_InstructionWaitFor; }
        }

        /// <summary>
        /// Assigned in OnInit. The IDs "Line", "Level" and "Timeout" are the dictionary keys
        /// SetValue expects and the IDs CreateElementValue recognizes.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_lineDescriptor;
        private AutomationItemArgumentDescriptorLevel m_levelDescriptor;
        private AutomationItemArgumentDescriptorDouble m_timeoutDescriptor;

        protected override void OnInit()
        {
            base.OnInit();

            // The line choices and their external names are the same eight as in the Remote entry,
            // including "Reserved" for RemoteLine_Unimplemented.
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

            // The timeout range comes from LowerLimit.Timeout and UpperLimit.Timeout, and its
            // default from FullDefault.Timeout.
            m_timeoutDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Timeout", SamplerPretreatmentResources.Property_PretreatmentInstruction_Timeout, FullDefault.Timeout_Unit, LowerLimit.Timeout, UpperLimit.Timeout, FullDefault.Timeout, false, true);
            AddElement(m_timeoutDescriptor);
        }

        protected internal override AutomationCommandParameterResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionWaitFor pretreatmentInstruction)
        {
            // The base call fills entryValue first. This method adds three more entries and
            // returns the base result unchanged.
            AutomationCommandParameterResult result = base.GetValue(entryValue, pretreatmentInstruction);

            // The descriptor's MapValue converts the enum value into an enum argument value
            // carrying the descriptor's ID.
            entryValue.AddEntry(m_lineDescriptor.MapValue(pretreatmentInstruction.Line));
            entryValue.AddEntry(new AutomationItemArgumentValueLevel(m_levelDescriptor.ID, pretreatmentInstruction.Level));
            entryValue.AddEntry(new AutomationItemArgumentValueDouble(m_timeoutDescriptor.ID, pretreatmentInstruction.Timeout));

            return result;
        }

        protected internal override AutomationCommandParameterResult SetValue(InstructionWaitFor pretreatmentInstruction, Dictionary<string, AutomationItemArgumentValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            AutomationCommandParameterResult result = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            // MapValue also converts in the opposite direction, from an argument value back to
            // something cast to RemoteLineEnum. A missing key or an argument of another type
            // throws, and fields already assigned stay changed.
            pretreatmentInstruction.Line = (RemoteLineEnum)m_lineDescriptor.MapValue((AutomationItemArgumentValueEnum)paramDict[m_lineDescriptor.ID]);
            // Each key is removed once it is read, so the dictionary ends up holding only the
            // parameters this method did not use.
            paramDict.Remove(m_lineDescriptor.ID);

            pretreatmentInstruction.Level = ((AutomationItemArgumentValueLevel)paramDict[m_levelDescriptor.ID]).Value;
            paramDict.Remove(m_levelDescriptor.ID);

            // The double is stored as given, so 12.5 stays 12.5.
            pretreatmentInstruction.Timeout = ((AutomationItemArgumentValueDouble)paramDict[m_timeoutDescriptor.ID]).Value;
            paramDict.Remove(m_timeoutDescriptor.ID);

            return result;
        }

        public override AutomationItemArgumentValue CreateElementValue(string entryID)
        {
            // Each branch returns a new value built from FullDefault for the matching descriptor
            // ID. Unmatched IDs are handled by the base class.
            if (entryID == m_lineDescriptor.ID)
            {
                return m_lineDescriptor.MapValue(FullDefault.Line);
            }
            else if (entryID == m_levelDescriptor.ID)
            {
                return new AutomationItemArgumentValueLevel(m_levelDescriptor.ID, FullDefault.Level);
            }
            else if (entryID == m_timeoutDescriptor.ID)
            {
                return new AutomationItemArgumentValueDouble(m_timeoutDescriptor.ID, FullDefault.Timeout);
            }

            return base.CreateElementValue(entryID);
        }
    }
}
