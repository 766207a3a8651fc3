/*
 * Exposes a remote-line pretreatment instruction as an automation table entry with three
 * arguments: a line picked from a fixed list, a boolean level and a duration. OnInit builds and
 * registers the three descriptors. GetValue copies the instruction's fields into an entry value
 * after the base class has done its part. SetValue reads them back from a parameter dictionary,
 * removing each key it consumes, and CreateElementValue supplies the default value for a given
 * argument ID. OnInit has to run before the other methods, because they dereference the descriptor
 * fields without null checks.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    #region Entry

    /// <summary>
    /// PretreatmentDriverItemRemote 
    /// </summary>
    public sealed class PretreatmentDriverItemRemote : ComplexPretreatmentTableEntry
    <
        BusinessObjects.SamplerConfig,
        BusinessObjects.SamplerPretreatment,
        BusinessObjects.InstructionRemote
    >
    {
        #region Descriptors
        /// <summary>
        /// Set only in OnInit. Their IDs are the keys that GetValue, SetValue and
        /// CreateElementValue use to match values to arguments.
        /// </summary>
        AutomationItemArgumentDescriptorEnum m_lineDescriptor;
        AutomationItemArgumentDescriptorBool m_levelDescriptor;
        AutomationItemArgumentDescriptorDouble m_durationDescriptor;
        #endregion

        #region ID
        public override string ID
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return "Remote"; }
        }
        #endregion

        #region Name
        public override string Name
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return BusinessObjects.Resources.SamplerPretreatmentResources.PT_InstructionRemote; }
        }
        #endregion


        #region OnInit
        protected override void OnInit()
        {
            // Base initialization runs before any of this entry's descriptors are added.
            base.OnInit();

            //create remote line enum list
            List<EnumEntry> remoteLines = new List<EnumEntry>(new EnumEntry[]
            {
                new EnumEntry(
                    "Prepare",
                    BusinessObjects.RemoteLineEnum.RemoteLine_Prepare,
                    BusinessObjects.Resources.SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Prepare
                ),
                new EnumEntry(
                    "Start",
                    BusinessObjects.RemoteLineEnum.RemoteLine_Start,
                    BusinessObjects.Resources.SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Start
                ),
                new EnumEntry(
                    "Shutdown",
                    BusinessObjects.RemoteLineEnum.RemoteLine_Shutdown,
                    BusinessObjects.Resources.SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Shutdown
                ),
                new EnumEntry(
                    "Reserved",
                    BusinessObjects.RemoteLineEnum.RemoteLine_Unimplemented,
                    BusinessObjects.Resources.SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Unimplemented
                ),
                new EnumEntry(
                    "PowerOn",
                    BusinessObjects.RemoteLineEnum.RemoteLine_PowerOn,
                    BusinessObjects.Resources.SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_PowerOn
                ),
                new EnumEntry(
                    "NotReady",
                    BusinessObjects.RemoteLineEnum.RemoteLine_NotReady,
                    BusinessObjects.Resources.SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_NotReady
                ),
                new EnumEntry(
                    "Stop",
                    BusinessObjects.RemoteLineEnum.RemoteLine_Stop,
                    BusinessObjects.Resources.SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Stop
                ),
                new EnumEntry(
                    "StartRequest",
                    BusinessObjects.RemoteLineEnum.RemoteLine_StartRequest,
                    BusinessObjects.Resources.SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_StartRequest
                )
            });

            // FullDefault.Line is the default, and only the entries in remoteLines are offered as
            // choices.
            m_lineDescriptor = new AutomationItemArgumentDescriptorEnum
            (
                this,
                "Line",
                BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Line,
                FullDefault.Line,
                remoteLines, 
                false, true
            );
            AddElement(m_lineDescriptor);

            m_levelDescriptor = new AutomationItemArgumentDescriptorBool
            (
                this,
                "Level",
                BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Level,
                string.Empty,
                FullDefault.Level,
                false, true
            );
            AddElement(m_levelDescriptor);

            // Duration is described as a double with a unit, bounds LowerLimit.Duration to
            // UpperLimit.Duration, and FullDefault.Duration as its default.
            m_durationDescriptor = new AutomationItemArgumentDescriptorDouble
            (
                this,
                "Duration",
                BusinessObjects.Resources.SamplerPretreatmentResources.Property_PretreatmentInstruction_Duration,
                FullDefault.Duration_Unit,
                LowerLimit.Duration,
                UpperLimit.Duration,
                FullDefault.Duration,
                false, true
            );
            AddElement(m_durationDescriptor);
        }
        #endregion

        #region GetValue/SetValue
        /// <summary>
        /// Appends all three arguments unconditionally after the base has filled entryValue. The
        /// base result is returned unchanged, so these additions never alter it.
        /// </summary>
        protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, BusinessObjects.InstructionRemote pretreatmentInstruction)
        {
            IAutomationItemResult result = base.GetValue(entryValue, pretreatmentInstruction);

            // MapValue turns the enum member into the descriptor's string-keyed value, the reverse
            // of the mapping used in SetValue.
            entryValue.AddEntry(m_lineDescriptor.MapValue(pretreatmentInstruction.Line));

            entryValue.AddEntry(new AutomationItemValueBool(m_levelDescriptor.ID, pretreatmentInstruction.Level));

            entryValue.AddEntry(new AutomationItemValueDouble(m_durationDescriptor.ID, pretreatmentInstruction.Duration));

            return result;
        }

        /// <summary>
        /// All three keys must be present and of the expected value types. The dictionary indexer
        /// throws KeyNotFoundException for a missing key, and the casts throw InvalidCastException
        /// for a wrong type. Each consumed key is removed from the caller's dictionary.
        /// </summary>
        protected override IAutomationItemResult SetValue(BusinessObjects.InstructionRemote pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

            pretreatmentInstruction.Line = (BusinessObjects.RemoteLineEnum)m_lineDescriptor.MapValue((IAutomationItemValueString)paramDict[m_lineDescriptor.ID]);
            paramDict.Remove(m_lineDescriptor.ID);

            pretreatmentInstruction.Level = ((IAutomationItemValueBool)paramDict[m_levelDescriptor.ID]).Value;
            paramDict.Remove(m_levelDescriptor.ID);

            // The instruction stores an int, so the double is rounded with Math.Round's default
            // to-even rule. For example, 2.5 becomes 2, 3.5 becomes 4 and 2.6 becomes 3.
            pretreatmentInstruction.Duration = (int)Math.Round(((IAutomationItemValueDouble)paramDict[m_durationDescriptor.ID]).Value);
            paramDict.Remove(m_durationDescriptor.ID);

            return result;
        }
        #endregion

        #region Logic
        /// <summary>
        /// Returns the default for a recognized argument ID and hands any other ID to the base
        /// class.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_lineDescriptor.ID)
            {
                return m_lineDescriptor.MapValue(FullDefault.Line);
            }

            if (entryID == m_levelDescriptor.ID)
            {
                return new AutomationItemValueBool(m_levelDescriptor.ID, FullDefault.Level);
            }

            if (entryID == m_durationDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_durationDescriptor.ID, FullDefault.Duration);
            }

            return base.CreateElementValue(entryID);
        }
        #endregion
    }

    #endregion
}
