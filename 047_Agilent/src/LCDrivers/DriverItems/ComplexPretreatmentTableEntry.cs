using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.DriverItems
{
    using LCBaseBO;

    /// <summary>
    /// Default ID value entry for lists
    /// </summary>
    public class ComplexPretreatmentTableEntryValue : AutomationItemValueCollection
    {
        public ComplexPretreatmentTableEntryValue(ComplexPretreatmentTableEntry description) :
            base(description)
        {
        }
    }

    /// <summary>
    /// Abstract class representing one entry of a pretreatment table
    /// </summary>
    public abstract class ComplexPretreatmentTableEntry : AutomationItemArgumentBase, IAutomationItemDescriptorCollection
    {
        /// <summary>
        /// Parameter descriptors are added by subclasses in OnInit through AddElement.
        /// </summary>
        private List<IAutomationItemDescriptor> m_parameters = new List<IAutomationItemDescriptor>();

        //! Save parent for simulation purposes
        private IAutomationItemDescriptor m_parent;

        /*!
         * Save limit values as we want to test for static limits during
         * SetRequest before all other items are processed
         */
        IPretreatmentInstruction m_lowerLimit;
        IPretreatmentInstruction m_upperLimit;

        //! Save complete default entry for simulation purposes
        IPretreatmentInstruction m_fullDefault;
        //! Save default entry for simulation purposes
        IPretreatmentInstruction m_defaultValue;

        /// <summary>
        /// This depends on Init having supplied a non-null full default. Otherwise reading it
        /// throws.
        /// </summary>
        protected ILCConfiguration Config
        {
            get
            {
                return FullDefault.Root.Configuration;
            }
        }

        protected IPretreatmentInstruction LowerLimit
        {
            get
            {
                return m_lowerLimit;
            }
        }

        protected IPretreatmentInstruction UpperLimit
        {
            get
            {
                return m_upperLimit;
            }
        }

        protected IPretreatmentInstruction FullDefault
        {
            get
            {
                return m_fullDefault;
            }
        }

        /// <summary>
        /// Function to init all Objects that can only be initialized after the complete
        /// Instruction Table Item has been initialized
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="defaultValue">Default value from Instruction Table</param>
        internal void Init(IAutomationItemDescriptorCollection parent,
                           IPretreatmentInstruction lowerLimit,
                           IPretreatmentInstruction upperLimit,
                           IPretreatmentInstruction fullDefault,
                           IPretreatmentInstruction defaultValue)
        {
            m_parent = parent;
            m_lowerLimit = lowerLimit;
            m_upperLimit = upperLimit;
            m_fullDefault = fullDefault;
            m_defaultValue = defaultValue;
            OnInit();
        }

        protected virtual void OnInit()
        {
        }

        protected ItemResult MissingParameterResult(string parameterID)
        {
            // The message repeats "entry entry" as it stands. Callers that match on this text see
            // it exactly.
            return new ItemResult(ActivitySeverity.MissingArgument, "@@Required parameter '" + parameterID + "' on pretreatment table entry entry '" + ID + "' is missing.");
        }

        /// <summary>
        /// Only a non-empty string from IDataErrorInfo counts as an error. A null or empty string
        /// means the value is valid.
        /// </summary>
        protected static ItemResult ValidateValueUsingIDataErrorInfo(string id, IDataErrorInfo owner, string propertyName)
        {
            // This may not work, depending source implementation (could return null instead of error message).
            string error = owner[propertyName];

            // 'error' is only valid if it represents an error (not empty or null).
            if (!string.IsNullOrEmpty(error))
            {
                PropertyInfo prop = owner.GetType().GetProperty(propertyName);
                object currentValue = prop.GetValue(owner, null);
                // This reflection call requires a public property with the same name, and a
                // non-null value, when an error is reported.
                return ItemResult.InvalidValue(id, currentValue.ToString(), error);
            }
            return ItemResult.Ok();
        }

        protected void AddElement(IAutomationItemDescriptor elementDescription)
        {
            m_parameters.Add(elementDescription);
        }

        //! Abstract function to set the return value dependent on a certain entry
        protected internal abstract string Function { get; }

        public abstract string ID
        {
            get;
        }

        public abstract string Name
        {
            get;
        }

        protected internal virtual ItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, IPretreatmentInstruction pretreatmentInstruction)
        {
            return ItemResult.Ok();
        }

        //! Function to set all item values to the write request cache in a row item
        protected internal virtual ItemResult SetValue(IPretreatmentInstruction pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, ActivitySeverity rollbackSeverity)
        {
            return ItemResult.Ok();
        }

        protected internal virtual ItemResult CheckValidationResult(IPretreatmentInstruction pretreatmentInstruction)
        {
            ItemResult validationResult = ItemResult.Ok();
            // The Function and Parameter checks are combined, so both are always evaluated and the
            // more severe result is kept.
            validationResult = ItemResult.Combine(validationResult, ValidateValueUsingIDataErrorInfo(ID, (PretreatmentInstrBaseType)pretreatmentInstruction, "Function"));
            validationResult = ItemResult.Combine(validationResult, ValidateValueUsingIDataErrorInfo(ID, (PretreatmentInstrBaseType)pretreatmentInstruction, "Parameter"));
            return validationResult;
        }

        public List<IAutomationItemDescriptor> PossibleElements
        {
            get { return m_parameters; }
        }

        /// <summary>
        /// Create an IAutomationItemValue object (normally via constructor) with entries which
        /// contain the first value of each value ranges (Read from UCF file -&gt;  m_default).
        /// </summary>
        /// <returns></returns>
        public virtual IAutomationItemValue CreateElementValue(string entryID)
        {
            return null;
        }

        /// <summary>
        /// The result is null if reading the full default fails, so callers must handle a missing
        /// default entry.
        /// </summary>
        public IAutomationItemValue CreateDefaultValue()
        {
            ComplexPretreatmentTableEntryValue result = new ComplexPretreatmentTableEntryValue(this);
            ItemResult getResult = GetValue(result, FullDefault);
            if (getResult.Enum != ActivitySeverity.None)
            {
                // If this happens something is wrong in the UCF file. m_default doesn't contain all data.
                return null;
            }
            return result;
        }

        public string Units
        {
            get
            {
                return string.Empty;   // Not used
            }
        }

        public AutomationItemAccessMode AccessMode
        {
            get
            {
                //! Let customer change behaviour (page, row, element) if we want to set different read/write properties through
                // code (i.e. don't know until inspecting the real thing)
                return m_parent.AccessMode;
            }
        }

        public bool Optional
        {
            get
            {
                return true;
            }
        }

        public bool Unique
        {
            get
            {
                // This is false because a table may contain none, one or several instructions of
                // the same kind.
                return false;   // Not used - Make sure each single value identified by ID is present
                /*
                 * Might be that none or multiple items of same kind are present
                */
            }
        }
    }

    /// <summary>
    /// Abstract class representing one entry of entries that may appear
    /// on a pretreatment table.
    /// </summary>
    /// <typeparam name="TConfig">
    /// The type of configuration for the device driver using the pretreatment table.
    /// </typeparam>
    /// <typeparam name="TMethod">
    /// The type of method for the device driver using the pretreatment table.
    /// </typeparam>
    /// <typeparam name="TEntry">
    /// The type of value that appears in this entry of a pretreatment table.
    /// </typeparam>
    public abstract class ComplexPretreatmentTableEntry<TConfig, TMethod, TEntry> : ComplexPretreatmentTableEntry
        where TConfig : ILCConfiguration
        where TMethod : IPretreatment
        where TEntry : IPretreatmentInstruction
    {
        protected new TConfig Config
        {
            get
            {
                return (TConfig)base.Config;
            }
        }

        protected new TEntry LowerLimit
        {
            get
            {
                return (TEntry)base.LowerLimit;
            }
        }

        protected new TEntry UpperLimit
        {
            get
            {
                return (TEntry)base.UpperLimit;
            }
        }

        protected new TEntry FullDefault
        {
            get
            {
                return (TEntry)base.FullDefault;
            }
        }

        /// <summary>
        /// The base result is checked first. The cast to TEntry throws if the instruction has a
        /// different type.
        /// </summary>
        protected internal sealed override ItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, IPretreatmentInstruction pretreatmentInstruction)
        {
            ItemResult result = base.GetValue(entryValue, pretreatmentInstruction);
            if (result.Enum != ActivitySeverity.None)
            {
                return result;
            }
            return GetValue(entryValue, (TEntry)pretreatmentInstruction);
        }

        protected internal virtual ItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, TEntry pretreatmentInstruction)
        {
            return ItemResult.Ok();
        }

        //! Function to set all item values to the write request cache in a row item
        protected internal sealed override ItemResult SetValue(IPretreatmentInstruction pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, ActivitySeverity rollbackSeverity)
        {
            // Here the typed subclass logic runs before the base, the opposite order from
            // GetValue. A typed failure skips the base step.
            ItemResult result = this.SetValue((TEntry)pretreatmentInstruction, paramDict, rollbackSeverity);
            if (result.Enum != ActivitySeverity.None)
            {
                return result;
            }
            return base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);
        }

        protected internal virtual ItemResult SetValue(TEntry pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict, ActivitySeverity rollbackSeverity)
        {
            return ItemResult.Ok();
        }

        protected internal sealed override string Function
        {
            get
            {
                // The function key is the full name of the entry type. FindEntry and the
                // validation lookup compare against this same key.
                return typeof(TEntry).FullName;
            }
        }
    }
}
