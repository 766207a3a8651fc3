/*
 * Defines the table items for four programs of a CEMethod (replenish, injection, preconditioning,
 * postconditioning) and the row types used by the replenish table. Each ProgramDriverItem picks
 * its program from the method in GetProgram. It lists the allowed row types in
 * GetPossibleTableEntries by appending to the base list. Each ComplexProgramInstruction builds its
 * parameter descriptors in OnInit and uses their IDs as keys in three paths: GetValue copies
 * fields into an entry value, SetValue copies them back from a dictionary and removes what it
 * read, and CreateElementValue supplies defaults. OnInit must run before those three, since the
 * descriptor fields stay null until then.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;


namespace Agilent.LCDrivers.CE.DriverItems
{
    /// <summary>
    /// Row type for a pause step with one double parameter, Duration. The replenish, injection,
    /// preconditioning and postconditioning tables all offer it.
    /// </summary>
    public sealed class ProgramDriverItemWait : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionWaitType>
    {
        /// <summary>
        /// Set only in OnInit. Its ID is the key shared by GetValue, SetValue and
        /// CreateElementValue, so those methods need OnInit to have run first.
        /// </summary>
        private DoubleInputParameterDescriptor m_durationDescriptor;

        /// <summary>
        /// Fixed identifier for this row type; Name, by contrast, is read from the localized
        /// resources.
        /// </summary>
        public override string ID
        {
            get
            {
                return "Wait";
            }
        }

        public override string Name
        {
            get
            {
                return CEMethodResources.PI_Wait;
            }
        }

        /// <summary>
        /// Calls the base first, then builds the Duration descriptor and registers it with
        /// AddElement. The descriptor takes its unit, lower and upper limits and default from
        /// FullDefault, LowerLimit and UpperLimit.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            // The ID "Duration" given here is the key the other members look up through
            // m_durationDescriptor.ID.
            m_durationDescriptor = new DoubleInputParameterDescriptor(
                this, "Duration",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Duration,
                FullDefault.Duration_Unit,
                LowerLimit.Duration,
                UpperLimit.Duration,
                FullDefault.Duration,
                false,
                true);

            AddElement(m_durationDescriptor);
        }

        /// <summary>
        /// Lets the base fill its entries first, then appends the instruction's Duration under the
        /// descriptor's ID. The result returned is the base's, unchanged.
        /// </summary>
        protected internal override ReturnValueBase GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionWaitType programInstruction)
        {
            ReturnValueBase ret = base.GetValue(entryValue, programInstruction);
            entryValue.AddEntry(new AutomationItemDoubleValue(m_durationDescriptor.ID, programInstruction.Duration));

            return ret;
        }

        /// <summary>
        /// The base runs first and still sees the full dictionary; the Duration entry is read and
        /// removed afterwards. A missing key throws KeyNotFoundException, and an entry of another
        /// value type throws InvalidCastException.
        /// </summary>
        protected internal override ReturnValueBase SetValue(ProgramInstructionWaitType programInstruction, Dictionary<string, AutomationItemValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            ReturnValueBase ret = base.SetValue(programInstruction, paramDict, rollbackSeverity);
            programInstruction.Duration = ((AutomationItemDoubleValue)paramDict[m_durationDescriptor.ID]).Value;
            // Removing the consumed key leaves in paramDict only the entries this override did not
            // handle.
            paramDict.Remove(m_durationDescriptor.ID);

            return ret;
        }


        /// <summary>
        /// Builds a field value for a new row. The Duration ID gets FullDefault.Duration, the same
        /// default the descriptor received in OnInit; any other ID goes to the base.
        /// </summary>
        public override AutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_durationDescriptor.ID)
            {
                return new AutomationItemDoubleValue(m_durationDescriptor.ID, FullDefault.Duration);
            }
            
            return base.CreateElementValue(entryID);
        }
    }

    /// <summary>
    /// Table item that edits the method's ReplenishProgram and offers the vial handling rows plus
    /// Wait.
    /// </summary>
    public sealed class ReplenishProgramDriverItem : ProgramDriverItem<CEConfig, CEMethod>
    {
        public override string Name
        {
            get
            {
                return CEMethodResources.Property_ReplenishProgram;
            }
        }

        /// <summary>
        /// Selects which of the method's programs this table edits. The other program items differ
        /// from this one only here, in Name and in their entry list.
        /// </summary>
        protected override ProgramType GetProgram(CEMethod method)
        {
            return method.ReplenishProgram;
        }

        /// <summary>
        /// Takes the base list and appends five row types in a fixed order: EmptyVial, FillVial,
        /// CleanTubes, RefillVial, Wait. Each call creates a fresh instance of each.
        /// </summary>
        protected override List<ComplexProgramInstruction> GetPossibleTableEntries()
        {
            List<ComplexProgramInstruction> entryTypeList = base.GetPossibleTableEntries();
            entryTypeList.Add(new ProgramDriverItemEmptyVial());
            entryTypeList.Add(new ProgramDriverItemFillVial());
            entryTypeList.Add(new ProgramDriverItemCleanTubes());
            entryTypeList.Add(new ProgramDriverItemRefillVial());
            entryTypeList.Add(new ProgramDriverItemWait());

            return entryTypeList;
        }
    }

    /// <summary>
    /// Row type with one integer parameter, the vial number, stored in the instruction's
    /// Vial.Vialnumber.
    /// </summary>
    public sealed class ProgramDriverItemCleanTubes : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionFlushReplenishmentType>
    {
        private IntInputParameterDescriptor m_vialDescriptor;

        public override string ID
        {
            get
            {
                return "CleanTubes";
            }
        }

        public override string Name
        {
            get
            {
                return CEMethodResources.PI_CleanTubes;
            }
        }

        /// <summary>
        /// The vial number has an empty unit string. Its limits and default come from
        /// LowerLimit.Vial, UpperLimit.Vial and FullDefault.Vial, which all four vial row types in
        /// this file share.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            m_vialDescriptor = new IntInputParameterDescriptor(
                this, "VialNumber",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Vial_Vialnumber,
                string.Empty,
                LowerLimit.Vial.Vialnumber,
                UpperLimit.Vial.Vialnumber,
                FullDefault.Vial.Vialnumber,
                false,
                true);

            AddElement(m_vialDescriptor);
        }

        protected internal override ReturnValueBase GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionFlushReplenishmentType programInstruction)
        {
            ReturnValueBase ret = base.GetValue(entryValue, programInstruction);
            // Reads through programInstruction.Vial, so the instruction's Vial object must be
            // non-null.
            entryValue.AddEntry(new AutomationItemIntValue(m_vialDescriptor.ID, programInstruction.Vial.Vialnumber));

            return ret;
        }

        protected internal override ReturnValueBase SetValue(ProgramInstructionFlushReplenishmentType programInstruction, Dictionary<string, AutomationItemValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            ReturnValueBase ret = base.SetValue(programInstruction, paramDict, rollbackSeverity);
            // Writes into the existing Vial object rather than replacing it. A missing key or
            // mistyped entry fails the same way as in the Wait row.
            programInstruction.Vial.Vialnumber = ((AutomationItemIntValue)paramDict[m_vialDescriptor.ID]).Value;
            paramDict.Remove(m_vialDescriptor.ID);

            return ret;
        }


        /// <summary>
        /// Same pattern as Wait: the vial ID gets FullDefault.Vial.Vialnumber, and any other ID is
        /// passed to the base.
        /// </summary>
        public override AutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_vialDescriptor.ID)
            {
                return new AutomationItemIntValue(m_vialDescriptor.ID, FullDefault.Vial.Vialnumber);
            }

            return base.CreateElementValue(entryID);
        }
    }

    /// <summary>
    /// Same shape as CleanTubes, differing only in ID, Name and the instruction type it maps.
    /// </summary>
    public sealed class ProgramDriverItemEmptyVial : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionEmptyVialType>
    {
        private IntInputParameterDescriptor m_vialDescriptor;

        public override string ID
        {
            get
            {
                return "EmptyVial";
            }
        }

        public override string Name
        {
            get
            {
                return CEMethodResources.PI_EmptyVial;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
            m_vialDescriptor = new IntInputParameterDescriptor(
                this, "VialNumber",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Vial_Vialnumber,
                string.Empty,
                LowerLimit.Vial.Vialnumber,
                UpperLimit.Vial.Vialnumber,
                FullDefault.Vial.Vialnumber,
                false,
                true);

            AddElement(m_vialDescriptor);
        }

        /// <summary>
        /// Appends the vial number after the base's entries, keyed by the "VialNumber" ID.
        /// </summary>
        protected internal override ReturnValueBase GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionEmptyVialType programInstruction)
        {
            ReturnValueBase ret = base.GetValue(entryValue, programInstruction);
            entryValue.AddEntry(new AutomationItemIntValue(m_vialDescriptor.ID, programInstruction.Vial.Vialnumber));

            return ret;
        }

        /// <summary>
        /// Reads and removes the "VialNumber" entry only after the base call has seen it.
        /// </summary>
        protected internal override ReturnValueBase SetValue(ProgramInstructionEmptyVialType programInstruction, Dictionary<string, AutomationItemValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            ReturnValueBase ret = base.SetValue(programInstruction, paramDict, rollbackSeverity);
            programInstruction.Vial.Vialnumber = ((AutomationItemIntValue)paramDict[m_vialDescriptor.ID]).Value;
            paramDict.Remove(m_vialDescriptor.ID);

            return ret;
        }

        public override AutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_vialDescriptor.ID)
            {
                return new AutomationItemIntValue(m_vialDescriptor.ID, FullDefault.Vial.Vialnumber);
            }

            return base.CreateElementValue(entryID);
        }

    }

    /// <summary>
    /// Row type with two parameters, vial number and level. Both descriptors are registered in
    /// OnInit, in that order.
    /// </summary>
    public sealed class ProgramDriverItemRefillVial : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionRefillVialType>
    {
        private IntInputParameterDescriptor m_vialDescriptor;
        private DoubleInputParameterDescriptor m_levelDescriptor;

        public override string ID
        {
            get
            {
                return "RefillVial";
            }
        }

        public override string Name
        {
            get
            {
                return CEMethodResources.PI_RefillVial;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
            m_vialDescriptor = new IntInputParameterDescriptor(
                this, "VialNumber",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Vial_Vialnumber,
                string.Empty,
                LowerLimit.Vial.Vialnumber,
                UpperLimit.Vial.Vialnumber,
                FullDefault.Vial.Vialnumber,
                false,
                true);
            AddElement(m_vialDescriptor);

            // Level is a double with its own unit, limits and default, taken from
            // FullDefault.Level_Unit, LowerLimit.Level, UpperLimit.Level and FullDefault.Level.
            m_levelDescriptor = new DoubleInputParameterDescriptor(
                this, "Level",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Level,
                FullDefault.Level_Unit,
                LowerLimit.Level,
                UpperLimit.Level,
                FullDefault.Level,
                false,
                true);
            AddElement(m_levelDescriptor);
        }

        /// <summary>
        /// Appends two entries, vial number then level, after whatever the base added.
        /// </summary>
        protected internal override ReturnValueBase GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionRefillVialType programInstruction)
        {
            ReturnValueBase ret = base.GetValue(entryValue, programInstruction);
            entryValue.AddEntry(new AutomationItemIntValue(m_vialDescriptor.ID, programInstruction.Vial.Vialnumber));
            entryValue.AddEntry(new AutomationItemDoubleValue(m_levelDescriptor.ID, programInstruction.Level));

            return ret;
        }

        /// <summary>
        /// Reads both keys in turn. If the level key is missing or mistyped, the vial number has
        /// already been written and its key removed before the exception.
        /// </summary>
        protected internal override ReturnValueBase SetValue(ProgramInstructionRefillVialType programInstruction, Dictionary<string, AutomationItemValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            ReturnValueBase ret = base.SetValue(programInstruction, paramDict, rollbackSeverity);
            programInstruction.Vial.Vialnumber = ((AutomationItemIntValue)paramDict[m_vialDescriptor.ID]).Value;
            paramDict.Remove(m_vialDescriptor.ID);

            programInstruction.Level = ((AutomationItemDoubleValue)paramDict[m_levelDescriptor.ID]).Value;
            paramDict.Remove(m_levelDescriptor.ID);

            return ret;
        }

        /// <summary>
        /// Checks the two IDs in turn. An ID matching neither gets the base's behaviour.
        /// </summary>
        public override AutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_vialDescriptor.ID)
            {
                return new AutomationItemIntValue(m_vialDescriptor.ID, FullDefault.Vial.Vialnumber);
            }
            if (entryID == m_levelDescriptor.ID)
            {
                return new AutomationItemDoubleValue(m_levelDescriptor.ID, FullDefault.Level);
            }

            return base.CreateElementValue(entryID);
        }
    }

    /// <summary>
    /// Same two parameters and mapping as RefillVial, for the fill instruction type.
    /// </summary>
    public sealed class ProgramDriverItemFillVial : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionFillVialType>
    {
        private IntInputParameterDescriptor m_vialDescriptor;
        private DoubleInputParameterDescriptor m_levelDescriptor;

        public override string ID
        {
            get
            {
                return "FillVial";
            }
        }

        public override string Name
        {
            get
            {
                return CEMethodResources.PI_FillVial;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
            m_vialDescriptor = new IntInputParameterDescriptor(
                this, "VialNumber",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Vial_Vialnumber,
                string.Empty,
                LowerLimit.Vial.Vialnumber,
                UpperLimit.Vial.Vialnumber,
                FullDefault.Vial.Vialnumber,
                false,
                true);
            AddElement(m_vialDescriptor);

            m_levelDescriptor = new DoubleInputParameterDescriptor(
                this, "Level",
                CEMethodResources.Property_ReplenishProgram_ProgramInstructions_Level,
                FullDefault.Level_Unit,
                LowerLimit.Level,
                UpperLimit.Level,
                FullDefault.Level,
                false,
                true);
            AddElement(m_levelDescriptor);
        }

        protected internal override ReturnValueBase GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionFillVialType programInstruction)
        {
            ReturnValueBase ret = base.GetValue(entryValue, programInstruction);
            entryValue.AddEntry(new AutomationItemIntValue(m_vialDescriptor.ID, programInstruction.Vial.Vialnumber));
            entryValue.AddEntry(new AutomationItemDoubleValue(m_levelDescriptor.ID, programInstruction.Level));

            return ret;
        }

        /// <summary>
        /// Same order as RefillVial: vial number first, then level, each removed once read.
        /// </summary>
        protected internal override ReturnValueBase SetValue(ProgramInstructionFillVialType programInstruction, Dictionary<string, AutomationItemValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            ReturnValueBase ret = base.SetValue(programInstruction, paramDict, rollbackSeverity);
            programInstruction.Vial.Vialnumber = ((AutomationItemIntValue)paramDict[m_vialDescriptor.ID]).Value;
            paramDict.Remove(m_vialDescriptor.ID);

            programInstruction.Level = ((AutomationItemDoubleValue)paramDict[m_levelDescriptor.ID]).Value;
            paramDict.Remove(m_levelDescriptor.ID);

            return ret;
        }

        public override AutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_vialDescriptor.ID)
            {
                return new AutomationItemIntValue(m_vialDescriptor.ID, FullDefault.Vial.Vialnumber);
            }
            if (entryID == m_levelDescriptor.ID)
            {
                return new AutomationItemDoubleValue(m_levelDescriptor.ID, FullDefault.Level);
            }

            return base.CreateElementValue(entryID);
        }
    }

    /// <summary>
    /// Table item for the method's InjectionProgram; the rows it offers depend on the
    /// configuration.
    /// </summary>
    public sealed class InjectionProgramDriverItem : ProgramDriverItem<CEConfig, CEMethod>
    {
        public override string Name
        {
            get
            {
                return CEMethodResources.Property_InjectionProgram;
            }
        }

        protected override ProgramType GetProgram(CEMethod method)
        {
            return method.InjectionProgram;
        }

        /// <summary>
        /// Appends ApplyPressure, ApplyVoltage and Flush, then HighFlush if external pressure is
        /// installed, then LoadInlet, LoadOutlet and Wait. Without external pressure the base list
        /// gains six entries; with it, seven.
        /// </summary>
        protected override List<ComplexProgramInstruction> GetPossibleTableEntries()
        {
            List<ComplexProgramInstruction> entryTypeList = base.GetPossibleTableEntries();
            entryTypeList.Add(new ProgramDriverItemApplyPressure());
            entryTypeList.Add(new ProgramDriverItemApplyVoltage());
            entryTypeList.Add(new ProgramDriverItemFlush());
            // Config is read on each call, so the offered list follows the configuration current
            // at that moment.
            if (Config.IsExternalPressureInstalled)
            {
                entryTypeList.Add(new ProgramDriverItemHighFlush());
            }
            entryTypeList.Add(new ProgramDriverItemLoadInlet());
            entryTypeList.Add(new ProgramDriverItemLoadOutlet());
            entryTypeList.Add(new ProgramDriverItemWait());

            return entryTypeList;
        }
    }

    /// <summary>
    /// Table item for the method's PreconditioningProgram.
    /// </summary>
    public sealed class PreConditioningProgramDriverItem : ProgramDriverItem<CEConfig, CEMethod>
    {
        public override string Name
        {
            get
            {
                return CEMethodResources.Property_PreconditioningProgram;
            }
        }

        protected override ProgramType GetProgram(CEMethod method)
        {
            return method.PreconditioningProgram;
        }

        /// <summary>
        /// Same list as the injection table with WashElectrode added at the end. HighFlush again
        /// depends on IsExternalPressureInstalled, so seven or eight entries are added.
        /// </summary>
        protected override List<ComplexProgramInstruction> GetPossibleTableEntries()
        {
            List<ComplexProgramInstruction> entryTypeList = base.GetPossibleTableEntries();
            entryTypeList.Add(new ProgramDriverItemApplyPressure());
            entryTypeList.Add(new ProgramDriverItemApplyVoltage());
            entryTypeList.Add(new ProgramDriverItemFlush());
            if (Config.IsExternalPressureInstalled)
            {
                entryTypeList.Add(new ProgramDriverItemHighFlush());
            }
            entryTypeList.Add(new ProgramDriverItemLoadInlet());
            entryTypeList.Add(new ProgramDriverItemLoadOutlet());
            entryTypeList.Add(new ProgramDriverItemWait());
            entryTypeList.Add(new ProgramDriverItemWashElectrode());

            return entryTypeList;
        }
    }

    /// <summary>
    /// Table item for the method's PostconditioningProgram; its entry list matches the
    /// preconditioning one.
    /// </summary>
    public sealed class PostConditioningProgramDriverItem : ProgramDriverItem<CEConfig, CEMethod>
    {
        public override string Name
        {
            get
            {
                return CEMethodResources.Property_PostconditioningProgram;
            }
        }

        protected override ProgramType GetProgram(CEMethod method)
        {
            return method.PostconditioningProgram;
        }

        /// <summary>
        /// Adds the same seven or eight entries, in the same order, as the preconditioning table.
        /// </summary>
        protected override List<ComplexProgramInstruction> GetPossibleTableEntries()
        {
            List<ComplexProgramInstruction> entryTypeList = base.GetPossibleTableEntries();
            entryTypeList.Add(new ProgramDriverItemApplyPressure());
            entryTypeList.Add(new ProgramDriverItemApplyVoltage());
            entryTypeList.Add(new ProgramDriverItemFlush());
            if (Config.IsExternalPressureInstalled)
            {
                entryTypeList.Add(new ProgramDriverItemHighFlush());
            }
            entryTypeList.Add(new ProgramDriverItemLoadInlet());
            entryTypeList.Add(new ProgramDriverItemLoadOutlet());
            entryTypeList.Add(new ProgramDriverItemWait());
            entryTypeList.Add(new ProgramDriverItemWashElectrode());

            return entryTypeList;
        }
    }
}
