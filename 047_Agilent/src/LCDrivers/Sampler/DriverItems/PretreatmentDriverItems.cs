using System;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseDI;
using System.Collections.Generic;
using Agilent.LCDrivers.DriverItems;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Sampler.Implementation_Classes;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.BaseTypes;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// Driver item representing the Repeat instruction for pretreatment.
    /// </summary>
    public sealed class PretreatmentDriverItemRepeat :
        ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment,InstructionRepeat>
    {
        #region External Elements

        private SingleValueParameterDescriptor<int> m_repetitionsDescriptor;
        #endregion

        #region Implementation of BaseDriverItem
        /// <summary>
        /// See the base class BaseDriverItem for the documentation.
        /// </summary>
        public override string ID { get { return "Repeat"; } }
        
        /// <summary>
        /// See the base class BaseDriverItem for the documentation.
        /// </summary>
        public override string Name { get { return SamplerPretreatmentResources.PT_InstructionRepeat; } }

        /// <summary>
        /// This method is called after loading or receiving an object.
        /// For derived objects, this method can be used for initialization.
        /// The base method must always be called first by the derived method.
        /// </summary>
        protected override void OnInit()
        {
            // The base must initialise before this element is added, so that the shared elements
            // come first in the element order.
            base.OnInit();
            // Repetitions is bounded by LowerLimit.Repetitions and UpperLimit.Repetitions and has
            // no unit, hence the empty unit string. The same FullDefault.Repetitions is used again
            // in CreateElementValue, so a new row and the descriptor agree on the default.
            m_repetitionsDescriptor = new SingleValueParameterDescriptor<int>(this,"Repetitions",SamplerPretreatmentResources.Property_PretreatmentInstruction_Repetitions,String.Empty,LowerLimit.Repetitions,UpperLimit.Repetitions,FullDefault.Repetitions,false,true);
            AddElement(m_repetitionsDescriptor);
        }
        #endregion

        #region Overrides of ComplexTableEntry
        /// <summary>
        /// Gets the value representation of a standard configuration.
        /// </summary>
        /// <param name="entryValue">Table entry with the entries.</param>
        /// <param name="pretreatmentInstruction">The pretreatment instruction.</param>
        /// <returns>Possible errors.</returns>
        protected internal override DriverItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue,InstructionRepeat pretreatmentInstruction)
        {
            // The base class writes its shared entries first, so the Repetitions entry always
            // follows them in the table entry.
            DriverItemResult result = base.GetValue(entryValue,pretreatmentInstruction);
            entryValue.AddEntry(new SingleValueInt(m_repetitionsDescriptor.ID,pretreatmentInstruction.Repetitions));
            return result;
        }

        /// <summary>
        /// Sets the element values of the complex table entry from the parameter dictionary.
        /// </summary>
        /// <param name="pretreatmentInstruction">Table entry to get the element values from or null, if table cannot be editied.</param>
        /// <param name="paramDict">Dictionary with name-value pairs for the table entry.</param>
        /// <param name="rollbackSeverity">Not used for underlying OA, only inspected in LOBRecipe.</param>
        /// <returns>Errors.</returns>
        protected internal override DriverItemResult SetValue(InstructionRepeat pretreatmentInstruction,Dictionary<string,IParamValue> paramDict,RollbackSeverity rollbackSeverity)
        {
            // The base class applies its own shared entries first; the Repetitions entry must be
            // present in the dictionary, otherwise the indexer throws KeyNotFoundException, and a
            // value of another type fails the cast.
            DriverItemResult result = base.SetValue(pretreatmentInstruction,paramDict,rollbackSeverity);
            pretreatmentInstruction.Repetitions = ((SingleValueInt)paramDict[m_repetitionsDescriptor.ID]).Value;
            // Each consumed entry is removed from the dictionary after it is applied, so whatever
            // is left afterwards holds only entries that no level of the hierarchy has handled.
            paramDict.Remove(m_repetitionsDescriptor.ID);
            return result;
        }

        /// <summary>
        /// Creates a value for a element type used as a table entry.
        /// </summary>
        /// <param name="entryID">ID of the table entry.</param>
        /// <returns>The created value object.</returns>
        public override IParamValue CreateElementValue(string entryID)
        {
            // Only the Repetitions entry is created here; any other ID is left to the base class,
            // which knows the shared entries.
            if(entryID == m_repetitionsDescriptor.ID)
                return new SingleValueInt(m_repetitionsDescriptor.ID,FullDefault.Repetitions);
            return base.CreateElementValue(entryID);
        }
        #endregion
    }


    /// <summary>
    /// Driver item representing the Repeat End instruction for pretreatment.
    /// </summary>
    public sealed class PretreatmentDriverItemRepeatEnd :
        ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment,InstructionRepeatEnd>
    {
        #region Implementation of BaseDriverItem
        /// <summary>
        /// See the base class BaseDriverItem for the documentation.
        /// </summary>
        public override string ID { get { return "RepeatEnd"; } }
        
        /// <summary>
        /// See the base class BaseDriverItem for the documentation.
        /// </summary>
        public override string Name { get { return SamplerPretreatmentResources.PT_InstructionRepeatEnd; } }
        #endregion
    }

    /// <summary>
    /// Driver item representing the Comment instruction for pretreatment.
    /// </summary>
    public sealed class PretreatmentDriverItemComment :
        ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment,InstructionComment>
    {
        #region External Elements

        private ArgumentDescriptorString m_commentDescriptor;
        #endregion

        #region Implementation of BaseDriverItem
        /// <summary>
        /// See the base class BaseDriverItem for the documentation.
        /// </summary>
        public override string ID { get { return "Comment"; } }
        
        /// <summary>
        /// See the base class BaseDriverItem for the documentation.
        /// </summary>
        public override string Name { get { return SamplerPretreatmentResources.PT_InstructionComment; } }

        /// <summary>
        /// This method is called after loading or receiving an object.
        /// For derived objects, this method can be used for initialization.
        /// The base method must always be called first by the derived method.
        /// </summary>
        protected override void OnInit()
        {
            // Base initialisation comes first so the shared elements precede the Comment element.
            base.OnInit();
            // A comment has no limits, only a default; FullDefault.Comment is also the value
            // CreateElementValue uses for a new row.
            m_commentDescriptor = new ArgumentDescriptorString(this,"Comment",SamplerPretreatmentResources.Property_PretreatmentInstruction_Comment,FullDefault.Comment,false,true);
            AddElement(m_commentDescriptor);
        }
        #endregion

        #region Overrides of ComplexTableEntry
        /// <summary>
        /// Gets the value representation of a standard configuration.
        /// </summary>
        /// <param name="entryValue">Table entry with the entries.</param>
        /// <param name="pretreatmentInstruction">The pretreatment instruction.</param>
        /// <returns>Possible errors.</returns>
        protected internal override DriverItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue,InstructionComment pretreatmentInstruction)
        {
            DriverItemResult result = base.GetValue(entryValue,pretreatmentInstruction);
            entryValue.AddEntry(new SingleValueString(m_commentDescriptor.ID,pretreatmentInstruction.Comment));
            return result;
        }

        /// <summary>
        /// Sets the element values of the complex table entry from the parameter dictionary.
        /// </summary>
        /// <param name="pretreatmentInstruction">Table entry to get the element values from or null, if table cannot be editied.</param>
        /// <param name="paramDict">Dictionary with name-value pairs for the table entry.</param>
        /// <param name="rollbackSeverity">Not used for underlying OA, only inspected in LOBRecipe.</param>
        /// <returns>Errors.</returns>
        protected internal override DriverItemResult SetValue(InstructionComment pretreatmentInstruction,Dictionary<string,IParamValue> paramDict,RollbackSeverity rollbackSeverity)
        {
            DriverItemResult result = base.SetValue(pretreatmentInstruction,paramDict,rollbackSeverity);
            // The Comment entry is required and must be a SingleValueString; it is removed after
            // use like the other consumed entries.
            pretreatmentInstruction.Comment = ((SingleValueString)paramDict[m_commentDescriptor.ID]).Value;
            paramDict.Remove(m_commentDescriptor.ID);

            return result;
        }


        /// <summary>
        /// Creates a value for a element type used as a table entry.
        /// </summary>
        /// <param name="entryID">ID of the table entry.</param>
        /// <returns>The created value object.</returns>
        public override IParamValue CreateElementValue(string entryID)
        {
            if(entryID == m_commentDescriptor.ID)
                return new SingleValueString(m_commentDescriptor.ID,FullDefault.Comment);
            return base.CreateElementValue(entryID);
        }
        #endregion
    }

    /// <summary>
    /// Driver item representing the Output instruction for pretreatment.
    /// </summary>
    public sealed class PretreatmentDriverItemOutput :
        ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment,InstructionOutput>
    {

        #region External Elements

        private SingleValueParameterDescriptor<int> m_outputDescriptor;
        #endregion

        #region Implementation of BaseDriverItem
        /// <summary>
        /// See the base class BaseDriverItem for the documentation.
        /// </summary>
        public override string ID { get { return "Output"; } }
        
        /// <summary>
        /// See the base class BaseDriverItem for the documentation.
        /// </summary>
        public override string Name { get { return SamplerPretreatmentResources.PT_InstructionOutput; } }

        /// <summary>
        /// This method is called after loading or receiving an object.
        /// For derived objects, this method can be used for initialization.
        /// The base method must always be called first by the derived method.
        /// </summary>
        protected override void OnInit()
        {
            // Base initialisation comes first so the shared elements precede the output element.
            base.OnInit();
            // Unlike Repetitions, the output value carries a unit, FullDefault.OutputValue_Unit,
            // and is limited by LowerLimit.OutputValue and UpperLimit.OutputValue.
            m_outputDescriptor = new SingleValueParameterDescriptor<int>(this,"OutputValue",SamplerPretreatmentResources.Property_PretreatmentInstruction_OutputValue,FullDefault.OutputValue_Unit,LowerLimit.OutputValue,UpperLimit.OutputValue,FullDefault.OutputValue,false,true);
            AddElement(m_outputDescriptor);
        }
        #endregion

        #region Overrides of ComplexTableEntry

        /// <summary>
        /// Gets the value representation of a standard configuration.
        /// </summary>
        /// <param name="entryValue">Table entry with the entries.</param>
        /// <param name="pretreatmentInstruction">The pretreatment instruction.</param>
        /// <returns>Possible errors.</returns>
        protected internal override DriverItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionOutput pretreatmentInstruction)
        {
            DriverItemResult result = base.GetValue(entryValue,pretreatmentInstruction);
            entryValue.AddEntry(new SingleValueInt(m_outputDescriptor.ID,pretreatmentInstruction.OutputValue));
            return result;
        }

        /// <summary>
        /// Sets the element values of the complex table entry from the parameter dictionary.
        /// </summary>
        /// <param name="pretreatmentInstruction">Table entry to get the element values from or null, if table cannot be editied.</param>
        /// <param name="paramDict">Dictionary with name-value pairs for the table entry.</param>
        /// <param name="rollbackSeverity">Not used for underlying OA, only inspected in LOBRecipe.</param>
        /// <returns>Errors.</returns>
        protected internal override DriverItemResult SetValue(InstructionOutput pretreatmentInstruction,Dictionary<string,IParamValue> paramDict,RollbackSeverity rollbackSeverity)
        {
            DriverItemResult result = base.SetValue(pretreatmentInstruction,paramDict,rollbackSeverity);
            // The OutputValue entry is required and must hold a SingleValueInt; the int is copied
            // into the instruction before the entry is removed.
            pretreatmentInstruction.OutputValue = ((SingleValueInt)paramDict[m_outputDescriptor.ID]).Value;
            paramDict.Remove(m_outputDescriptor.ID);
            return result;
        }

        /// <summary>
        /// Creates a value for a element type used as a table entry.
        /// </summary>
        /// <param name="entryID">ID of the table entry.</param>
        /// <returns>The created value object.</returns>
        public override IParamValue CreateElementValue(string entryID)
        {
            // Only the OutputValue entry is created here; other IDs go to the base class.
            if(entryID == m_outputDescriptor.ID)
                return new SingleValueInt(m_outputDescriptor.ID,FullDefault.OutputValue);
            return base.CreateElementValue(entryID);
        }
        #endregion

    }

    /// <summary>
    /// Driver item representing the External Contacts instruction for pretreatment.
    /// </summary>
    public sealed class PretreatmentDriverItemExtContacts :
        ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment,InstructionExtContacts>
    {
        /// <summary>
        /// Valid contacts.
        /// </summary>
        private enum Contact
        {
            /// <summary>
            /// Contact 1.
            /// </summary>
            A = 0,

            /// <summary>
            /// Contact 2.
            /// </summary>
            B = 1,

            /// <summary>
            /// Contact 3.
            /// </summary>
            C = 2,

            /// <summary>
            /// Contact 4.
            /// </summary>
            D = 3
        }

        #region External Elements

        private AutomationItemArgumentDescriptorEnum m_contactDescriptor;
        private AutomationItemArgumentDescriptorEnum m_stateDescriptor;
        #endregion

        #region Implementation of BaseDriverItem
        /// <summary>
        /// See the base class BaseDriverItem for the documentation.
        /// </summary>
        public override string ID { get { return "ExternalContact"; } }
        
        /// <summary>
        /// See the base class BaseDriverItem for the documentation.
        /// </summary>
        public override string Name { get { return SamplerPretreatmentResources.PT_InstructionExtContacts; } }

        /// <summary>
        /// This method is called after loading or receiving an object.
        /// For derived objects, this method can be used for initialization.
        /// The base method must always be called first by the derived method.
        /// </summary>
        protected override void OnInit()
        {
            // Base initialisation comes first; the contact element is then added before the state
            // element, and GetValue adds their entries in that same order.
            base.OnInit();
            // The internal names "Contact1" to "Contact4" are what the table stores, while the
            // resource strings are only for display; renaming them would break stored values.
            List<EnumEntry> contacts = new List<EnumEntry>();
            contacts.Add(new EnumEntry("Contact1",Contact.A,SamplerPretreatmentResources.String_Contacts_A));
            contacts.Add(new EnumEntry("Contact2",Contact.B,SamplerPretreatmentResources.String_Contacts_B));
            contacts.Add(new EnumEntry("Contact3",Contact.C,SamplerPretreatmentResources.String_Contacts_C));
            contacts.Add(new EnumEntry("Contact4",Contact.D,SamplerPretreatmentResources.String_Contacts_D));
            // FullDefault.Contact is numeric and must be cast to Contact so the default matches
            // one of the enum entries listed above.
            m_contactDescriptor = new AutomationItemArgumentDescriptorEnum(this,"Contact",SamplerPretreatmentResources.Property_PretreatmentInstruction_Contact,(Contact)FullDefault.Contact,contacts,false,true);
            AddElement(m_contactDescriptor);

            // The state list holds only Open and Closed, so only these two ExtContactsModeEnum
            // values can be mapped in either direction.
            List<EnumEntry> contactStates = new List<EnumEntry>();
            contactStates.Add(new EnumEntry("Open",ExtContactsModeEnum.ExtCont_Open,SamplerPretreatmentResources.Enum_ExtContactsModeEnum_ExtCont_Open));
            contactStates.Add(new EnumEntry("Closed",ExtContactsModeEnum.ExtCont_Closed,SamplerPretreatmentResources.Enum_ExtContactsModeEnum_ExtCont_Closed));
            m_stateDescriptor = new AutomationItemArgumentDescriptorEnum(this,"ContactState",SamplerPretreatmentResources.Property_PretreatmentInstruction_ContactMode,FullDefault.ContactMode,contactStates,false,true);
            AddElement(m_stateDescriptor);
        }

        #endregion

        #region Overrides of ComplexTableEntry

        /// <summary>
        /// Gets the value representation of a standard configuration.
        /// </summary>
        /// <param name="entryValue">Table entry with the entries.</param>
        /// <param name="pretreatmentInstruction">The pretreatment instruction.</param>
        /// <returns>Possible errors.</returns>
        protected internal override DriverItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionExtContacts pretreatmentInstruction)
        {
            DriverItemResult result = base.GetValue(entryValue,pretreatmentInstruction);
            // The instruction holds the contact as a plain int, so it is cast to Contact before
            // mapping; the descriptor only knows the four enum entries registered in OnInit, and
            // the ordering of entries added here must match the descriptors that SetValue later
            // reads back.
            entryValue.AddEntry(m_contactDescriptor.MapValue((Contact)pretreatmentInstruction.Contact));
            entryValue.AddEntry(m_stateDescriptor.MapValue(pretreatmentInstruction.ContactMode));
            return result;
        }

        /// <summary>
        /// Sets the element values of the complex table entry from the parameter dictionary.
        /// </summary>
        /// <param name="pretreatmentInstruction">Table entry to get the element values from or null, if table cannot be editied.</param>
        /// <param name="paramDict">Dictionary with name-value pairs for the table entry.</param>
        /// <param name="rollbackSeverity">Not used for underlying OA, only inspected in LOBRecipe.</param>
        /// <returns>Errors.</returns>
        protected internal override DriverItemResult SetValue(InstructionExtContacts pretreatmentInstruction,Dictionary<string,IParamValue> paramDict,RollbackSeverity rollbackSeverity)
        {
            DriverItemResult result = base.SetValue(pretreatmentInstruction,paramDict,rollbackSeverity);
            // The table carries the contact as a string entry; MapValue turns it back into the
            // Contact enum, whose numeric value (A = 0 through D = 3) is what the instruction
            // stores. For example the entry "Contact3" maps to Contact.C and is stored as 2.
            pretreatmentInstruction.Contact = (int)(Contact)m_contactDescriptor.MapValue((SingleValueString)paramDict[m_contactDescriptor.ID]);
            paramDict.Remove(m_contactDescriptor.ID);
            // The state is read after the contact entry is removed; both entries must be present,
            // and each is removed once applied so the remaining dictionary holds only unhandled
            // entries.
            pretreatmentInstruction.ContactMode = (ExtContactsModeEnum)m_stateDescriptor.MapValue((SingleValueString)paramDict[m_stateDescriptor.ID]);
            paramDict.Remove(m_stateDescriptor.ID);
            return result;
        }

        /// <summary>
        /// Creates a value for a element type used as a table entry.
        /// </summary>
        /// <param name="entryID">ID of the table entry.</param>
        /// <returns>The created value object.</returns>
        public override IParamValue CreateElementValue(string entryID)
        {
            // New rows get the default contact and state in the same mapped string form that
            // SetValue expects to read back.
            if (entryID == m_contactDescriptor.ID)
                return m_contactDescriptor.MapValue((Contact)FullDefault.Contact);
            if (entryID == m_stateDescriptor.ID)
                return m_stateDescriptor.MapValue(FullDefault.ContactMode);
            return base.CreateElementValue(entryID);
        }
        #endregion

    }
}
