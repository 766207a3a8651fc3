/*
 * Describes one kind of pretreatment instruction as an automation item. A table driver item calls
 * Init with its parent and the matching lower-limit, upper-limit, full-default and default
 * instructions, and then uses the entry to read, write and validate instructions of that kind. The
 * generic subclass casts the untyped instructions to TEntry and forwards them to typed GetValue
 * and SetValue overrides. It reports the full type name of TEntry as Function, which is the key
 * used to match instructions to entries. Subclasses register parameter descriptors with
 * AddElement, and these are exposed as PossibleElements.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.DriverItems
{
    /// <summary>
    /// Holds the parameter values of one instruction and is tied to the entry descriptor that
    /// created it.
    /// </summary>
    public class ComplexPretreatmentTableEntryValue : AutomationItemValueCollection
    {
        public ComplexPretreatmentTableEntryValue(
            ComplexPretreatmentTableEntry description)
            : base(description)
        {
        }
    }

    public abstract class ComplexPretreatmentTableEntry : IAutomationItemParameterDescriptor,
        IAutomationItemDescriptorCollection, IAutomationItemDescriptor
    {
        /// <summary>
        /// Supplies AccessMode; it stays null until Init runs.
        /// </summary>
        private IAutomationItemDescriptor m_parent;
        /// <summary>
        /// Each of the four instructions can be null when the matching table holds no instruction
        /// of this entry's type.
        /// </summary>
        private IPretreatmentInstruction m_lowerLimit;
        private IPretreatmentInstruction m_upperLimit;
        private IPretreatmentInstruction m_fullDefault;
        private IPretreatmentInstruction m_defaultValue;

        /// <summary>
        /// Key for matching instructions to this entry; the generic subclass returns TEntry's full
        /// type name, which is compared with the runtime type names of instructions.
        /// </summary>
        protected internal abstract string Function
        {
            get;
        }

        private List<IAutomationItemDescriptor>
            m_parameters = new List<IAutomationItemDescriptor>();

        protected ComplexPretreatmentTableEntry()
        {
        }

        /// <summary>
        /// Must run before any member that reads the limits, the parent or Config. OnInit is called
        /// last, so an override can already see all four instructions.
        /// </summary>
        internal void Init(
            IAutomationItemDescriptorCollection parent,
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

        protected virtual void  OnInit()
        {
	        
        }

        /// <summary>
        /// Reached through FullDefault's Root, so it needs a non-null FullDefault that also
        /// implements IPretreatmentPart.
        /// </summary>
        protected ILCConfiguration Config
        {
            get { return ((IPretreatmentPart)FullDefault).Root.Configuration; }
        }
		
        protected IPretreatmentInstruction LowerLimit
        {
            get { return m_lowerLimit; }
        }

        protected IPretreatmentInstruction UpperLimit
        {
            get { return m_upperLimit; }
        }

        protected IPretreatmentInstruction FullDefault
        {
            get { return m_fullDefault; }
        }

        /// <summary>
        /// Builds a MissingArgument result that names both the parameter and this entry's ID, for
        /// example when a required key is absent from the parameter dictionary.
        /// </summary>
        protected IAutomationItemResult MissingParameterResult(
            string parameterID)
        {
            return new AutomationItemResult(
                AutomationItemResultEnum.MissingArgument,
                "@@Required parameter '" + parameterID
                + "' on pretreatment table entry entry '" + ID + "' is missing.");
        }

        protected static IAutomationItemResult ValidateValueUsingIDataErrorInfo(
            string id, IDataErrorInfo owner, string propertyName)
        {
            // An empty or null error string means valid. Otherwise the property is read by
            // reflection to show the offending value, and a null value is shown as empty.
            string error = owner[propertyName];

            if (!string.IsNullOrEmpty(error))
            {
                // GetProperty finds only a public property with exactly this name, so propertyName
                // must name a real property on the owner's type.
                System.Reflection.PropertyInfo pi
                    = owner.GetType().GetProperty(propertyName);

                object value = pi.GetValue(owner, null);
                return AutomationItemResult.InvalidValue(id, Convert.ToString(value), error);
            }

            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Appends to the same list that PossibleElements returns, so callers that already hold
        /// that list see the addition.
        /// </summary>
        protected void AddElement(IAutomationItemDescriptor elementDescription)
        {
            m_parameters.Add(elementDescription);
        }

        /// <summary>
        /// The base fills nothing and succeeds; the generic subclass calls it first and stops on
        /// any non-Ok result.
        /// </summary>
        protected internal virtual IAutomationItemResult GetValue(
            ComplexPretreatmentTableEntryValue entryValue,
            IPretreatmentInstruction pretreatmentInstruction)
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// In the generic subclass this runs after the typed SetValue, and only when that typed
        /// call returned Ok.
        /// </summary>
        protected internal virtual IAutomationItemResult SetValue(
            IPretreatmentInstruction pretreatmentInstruction,
            Dictionary<string, IAutomationItemValue> paramDict,
            AutomationItemResultEnum rollbackSeverity)
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Checks the instruction's Function and Parameter properties through IDataErrorInfo and
        /// merges the two results with Combine. The instruction must be a
        /// PretreatmentInstrBaseType, or the cast throws.
        /// </summary>
        protected internal virtual IAutomationItemResult CheckValidationResult(
            IPretreatmentInstruction pretreatmentInstruction)
        {
            IAutomationItemResult result
                = AutomationItemResult.Ok();

            result = AutomationItemResult.Combine(result,
                ValidateValueUsingIDataErrorInfo(ID, (PretreatmentInstrBaseType)pretreatmentInstruction, "Function"));

            result = AutomationItemResult.Combine(result,
                ValidateValueUsingIDataErrorInfo(ID, (PretreatmentInstrBaseType)pretreatmentInstruction, "Parameter"));

            return result;
        }



		#region IAutomationItemDescriptorCollection Members

        public List<IAutomationItemDescriptor> PossibleElements
        {
            get
            {

                return m_parameters;
            }
        }
		#endregion

		#region IAutomationItemDescriptor Members

        /// <summary>
        /// Returns null at this level because an entry has no creatable sub-elements of its own.
        /// </summary>
        public virtual IAutomationItemValue CreateElementValue(string entryID)
        {
            return null;
        }

        /// <summary>
        /// Fills a new value from FullDefault through GetValue. Any non-Ok result gives null
        /// instead of a partly filled value.
        /// </summary>
        public IAutomationItemValue CreateDefaultValue()
        {
            ComplexPretreatmentTableEntryValue pretreatmentInstruction
                = new ComplexPretreatmentTableEntryValue(this);
            IAutomationItemResult result = GetValue(pretreatmentInstruction, FullDefault);
            if (result.Enum != AutomationItemResultEnum.Ok)
                return null;

            return pretreatmentInstruction;
        }

        public string Units
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Mirrors the parent's access mode, so it needs Init to have run.
        /// </summary>
        public DriverItemAccessModeEnum AccessMode
        {
            get { return m_parent.AccessMode; }
        }

        public bool Optional
        {
            get { return true; }
        }

        public bool Unique
        {
            get { return false; }
        }
		#endregion

		#region IAutomationItemDescriptorCollection Members

        public abstract string Name
        {
            get;
        }
		#endregion


        public abstract string ID { get;}
    }

    public abstract class ComplexPretreatmentTableEntry<TConfig, TMethod, TEntry>
        : ComplexPretreatmentTableEntry
        where TConfig : ILCConfiguration
        where TMethod : IPretreatment
        where TEntry : IPretreatmentInstruction
    {
		
        /// <summary>
        /// Hides the base property with a typed cast, so a configuration that is not a TConfig
        /// throws InvalidCastException here.
        /// </summary>
        protected new TConfig Config
        {
            get { return (TConfig)base.Config; }
        }

        protected new TEntry LowerLimit
        {
            get { return (TEntry)base.LowerLimit; }
        }

        protected new TEntry UpperLimit
        {
            get { return (TEntry)base.UpperLimit; }
        }

        protected new TEntry FullDefault
        {
            get { return (TEntry)base.FullDefault; }
        }

        /// <summary>
        /// Runs the base step first and then the typed override. A non-Ok base result returns
        /// before the cast to TEntry.
        /// </summary>
        protected internal sealed override IAutomationItemResult GetValue(
            ComplexPretreatmentTableEntryValue entryValue,
            IPretreatmentInstruction pretreatmentInstruction)
        {
            IAutomationItemResult result = base.GetValue(entryValue, pretreatmentInstruction);
            if (result.Enum != AutomationItemResultEnum.Ok)
                return result;

            return GetValue(entryValue, (TEntry)pretreatmentInstruction);
        }

        protected internal virtual IAutomationItemResult GetValue(
            ComplexPretreatmentTableEntryValue entryValue,
            TEntry pretreatmentInstruction)
        {
            return AutomationItemResult.Ok();
        }


        /// <summary>
        /// Runs in the opposite order to GetValue: the typed override first, then the base, and
        /// only when the typed call returned Ok.
        /// </summary>
        protected internal sealed override IAutomationItemResult SetValue(
            IPretreatmentInstruction pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict,
            AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result =
                SetValue((TEntry)pretreatmentInstruction, paramDict, rollbackSeverity);
            if (result.Enum != AutomationItemResultEnum.Ok)
                return result;

            return base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);
        }

        protected internal virtual IAutomationItemResult SetValue(
            TEntry pretreatmentInstruction, Dictionary<string, IAutomationItemValue> paramDict,
            AutomationItemResultEnum rollbackSeverity)
        {
            return AutomationItemResult.Ok();
        }

	
        /// <summary>
        /// For example, if TEntry were Ns.FlushInstr, Function would be "Ns.FlushInstr", and only
        /// instructions whose runtime type has that full name would match this entry.
        /// </summary>
        protected internal sealed override string Function
        {
            get { return typeof(TEntry).FullName; }
        }
    }
}
