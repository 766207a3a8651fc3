/*
 * Describes one kind of program instruction that can appear in a program table, as an element
 * descriptor with its own parameter descriptors. A ProgramDriverItem calls Init with the parent
 * item and the matching instructions taken from the program's lower-limit, upper-limit,
 * full-default and default lists before the descriptor is used. Subclasses override GetValue to
 * turn an instruction into a value collection and SetValue to write parameter values back into an
 * instruction. CreateDefaultValue reads from the full-default instruction, and validation asks the
 * instruction's IDataErrorInfo about its Function and Parameter properties.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public abstract class ComplexProgramInstruction : AutomationItemDescriptor, IAutomationItemDescriptorCollection
    {
        #region virtual members

        /// <summary>
        /// Compared with the runtime full type name of program instructions when the parent looks
        /// them up, so it must equal that name for lookups to succeed.
        /// </summary>
        protected internal abstract string Function { get; }
        public abstract string ID { get; }
        public abstract string Name { get; }

        protected ComplexProgramInstruction()
        {
        }
        #endregion

        #region other data member
        private IAutomationItemDescriptor m_parent;
        private IProgramInstruction m_lowerLimit;
        private IProgramInstruction m_upperLimit;
        private IProgramInstruction m_fullDefault;
        private IProgramInstruction m_defaultValue;
        #endregion

        #region Common implementation

        private List<IAutomationItemDescriptor> m_parameters = new List<IAutomationItemDescriptor>();

        /// <summary>
        /// Must run before Config, AccessMode or CreateDefaultValue are used, since those read the
        /// fields set here. Any of the four instructions may be null when the program has no entry
        /// of this function. OnInit is called last so that overrides see every field already set.
        /// </summary>
        internal void Init(IAutomationItemDescriptorCollection parent, IProgramInstruction lowerLimit, IProgramInstruction upperLimit, IProgramInstruction fullDefault, IProgramInstruction defaultValue)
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


        protected IConfiguration Config
        {
            // Requires a non-null full-default instruction; the configuration is reached through
            // that instruction's root.
            get { return this.FullDefault.Root.Configuration; }
        }

        protected IProgramInstruction LowerLimit
        {
            get { return m_lowerLimit; }
        }

        protected IProgramInstruction UpperLimit
        {
            get { return m_upperLimit; }
        }

        protected IProgramInstruction FullDefault
        {
            get { return m_fullDefault; }
        }

        /// <summary>
        /// Builds a MissingArgument result whose message names both the missing parameter and this
        /// instruction's ID.
        /// </summary>
        protected CachableResult MissingParameterResult(string parameterID)
        {
            return new CachableResult(CachableResultEnum.MissingArgument,
              "@@Required parameter '" + parameterID + "' on program instruction '" + ID + "' is missing.");
        }

        /// <summary>
        /// The IDataErrorInfo indexer supplies the error text; null or empty means valid. On error
        /// the property is read by reflection only to put its current value into the result, with a
        /// null value reported as an empty string.
        /// </summary>
        protected static CachableResult ValidateValueUsingIDataErrorInfo(string id, System.ComponentModel.IDataErrorInfo owner, string propertyName)
        {
            string errorMessage = owner[propertyName];
            if (!String.IsNullOrEmpty(errorMessage))
            {
                System.Reflection.PropertyInfo propertyInfo = owner.GetType().GetProperty(propertyName);
                object value = propertyInfo.GetValue(owner, null);
                return CachableResult.InvalidValue(id, value != null ? value.ToString() : string.Empty, errorMessage);
            }

            return CachableResult.Ok();
        }

        protected void AddElement(IAutomationItemDescriptor elementDescription)
        {
            m_parameters.Add(elementDescription);
        }

        /// <summary>
        /// The default implementations do nothing and report Ok, so a subclass that overrides
        /// neither produces instructions with no parameter values.
        /// </summary>
        protected internal virtual CachableResult GetValue(ComplexProgramInstructionValue entryValue,
          IProgramInstruction programInstruction)
        {
            return CachableResult.Ok();
        }

        protected internal virtual CachableResult SetValue(IProgramInstruction programInstruction,
          Dictionary<string, IAutomationItemValue> paramDict, CachableResultEnum rollbackSeverity)
        {
            return CachableResult.Ok();
        }

        /// <summary>
        /// The instruction must be a ProgramInstructionBaseType, or the cast throws
        /// InvalidCastException. Both properties are always checked and their results combined, so
        /// one error does not hide the other.
        /// </summary>
        protected internal virtual CachableResult CheckValidationResult(IProgramInstruction programInstruction)
        {
            CachableResult result = CachableResult.Ok();
            result = CachableResult.Combine(result,
              ValidateValueUsingIDataErrorInfo(ID, (ProgramInstructionBaseType)programInstruction, "Function"));
            result = CachableResult.Combine(result,
              ValidateValueUsingIDataErrorInfo(ID, (ProgramInstructionBaseType)programInstruction, "Parameter"));
            return result;
        }
        #endregion

        #region IAutomationItemDescriptorCollection

        public List<IAutomationItemDescriptor> PossibleElements
        {
            get { return m_parameters; }
        }

        /// <summary>
        /// Returns null by default; subclasses that support adding single parameter entries
        /// override it.
        /// </summary>
        public virtual IAutomationItemValue CreateElementValue(string entryID)
        {
            return null;
        }

        #endregion

        #region AutomationItemArgumentDescriptorBase

        /// <summary>
        /// Fills a new value from the full-default instruction and returns null instead of a
        /// partial value when GetValue reports anything other than Ok.
        /// </summary>
        public IAutomationItemValue CreateDefaultValue()
        {
            ComplexProgramInstructionValue value = new ComplexProgramInstructionValue(this);
            CachableResult result = GetValue(value, FullDefault);
            if (result.Enum != CachableResultEnum.Ok)
            {
                return null;
            }

            return value;
        }

        public string Units
        {
            get { return string.Empty; }
        }

        public CachableValueAccessMode AccessMode
        {
            get { return this.m_parent.AccessMode; }
        }

        /// <summary>
        /// Fixed answers: every program instruction is optional and may appear more than once in a
        /// program.
        /// </summary>
        public bool Optional
        {
            get { return true; }
        }

        public bool Unique
        {
            get { return false; }
        }
        #endregion
    }
}
