using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    ///   Base class for driver item collections contained in instruments to handle
    ///   complex program instructions.
    /// </summary>
    public abstract class ComplexProgramInstruction<TConfig, TMethod, TEntry> :
      ComplexProgramInstruction
      where TConfig : Agilent.DriverBase.DriverBaseBO.IConfiguration
      where TMethod : Agilent.DriverBase.DriverBaseBO.IMethod
      where TEntry : Agilent.DriverBase.DriverBaseBO.IProgramInstruction
    {
        /// <summary>
        ///   Gets the configuration.
        /// </summary>
        protected TConfig Config
        {
            // The cast throws InvalidCastException if the configuration is not a TConfig.
            get { return (TConfig)base.Config;}
        }

        /// <summary>
        ///   Gets the lower limit method entry for limit checking
        ///   and parameter substitution.
        /// </summary>
        protected TEntry LowerLimit
        {
            get { return (TEntry)base.LowerLimit;}
        }

        /// <summary>
        ///   Gets the upper limit method entry for limit checking
        ///   and parameter substitution.
        /// </summary>
        protected TEntry UpperLimit
        {
            get { return (TEntry)base.UpperLimit;}
        }

        /// <summary>
        ///   Gets the default method entry for limit checking
        ///   and parameter substitution with valid and complete
        ///   contents.
        /// </summary>
        protected TEntry FullDefault
        {
            get { return (TEntry)base.FullDefault; }
        }

        /// <summary>
        ///   Returns the value of the given data container object. 
        ///   It is the responsability of the caller to ensure that the
        ///   given programInstruction type is identical to the one 
        ///   returned by <see cref="Function"/>!
        /// </summary>
        protected internal sealed override IPmfReturnCode GetValue(
          ComplexProgramInstructionValue entryValue,
          IProgramInstruction programInstruction)
        {
            // The untyped base values are read first, and a non-Ok result stops before the typed
            // override runs.
            IPmfReturnCode returnValue = base.GetValue(entryValue, programInstruction);
            if (returnValue.Enum != PmfEnumReturnCodes.Ok)
            {
                return returnValue;
            }

            // Precondition: the entry's runtime type must be TEntry, or this cast throws.
            return GetValue(entryValue, (TEntry)programInstruction);
        }

        /// <summary>
        ///   Returns the value of the given data container object.
        ///   This method is already typed.
        /// </summary>
        protected internal virtual IPmfReturnCode GetValue(
          ComplexProgramInstructionValue entryValue,
          TEntry programInstruction)
        {
            return PmfReturnCode.Ok();
        }

        /// <summary>
        ///   Fills in the values of the given typed data container based on the given 
        ///   value map typed and by default typed parameters.
        /// </summary>
        protected internal sealed override IPmfReturnCode SetValue(
          IProgramInstruction programInstruction,
          Dictionary<string, IAutomationItemValue> paramDict,
          PmfEnumReturnCodes rollbackSeverity)
        {
            // The typed parameters are written before the base ones, which is the reverse of the
            // order GetValue uses.
            IPmfReturnCode returnValue = SetValue((TEntry)programInstruction, paramDict, rollbackSeverity);
            if (returnValue.Enum != PmfEnumReturnCodes.Ok)
            {
                // If the typed part fails, the base part is skipped and the entry stays partly
                // written.
                return returnValue;
            }

            // The base call runs after derived classes may have consumed their keys from
            // paramDict.
            return base.SetValue(programInstruction, paramDict, rollbackSeverity);
        }

        /// <summary>
        ///   Fills in the values of the given typed data container based on the given 
        ///   value map.
        /// </summary>
        protected internal virtual IPmfReturnCode SetValue(
            TEntry programInstruction,
            Dictionary<string, IAutomationItemValue> paramDict,
            PmfEnumReturnCodes rollbackSeverity)
        {
            // Default: no typed parameters to write. Overrides add their own values here.
            return PmfReturnCode.Ok();
        }

        /// <summary>
        ///   Checks whether the validation result of the given 
        ///   typed data container has any error associated with 
        ///   it or not.
        /// </summary>
        protected internal virtual IPmfReturnCode CheckValidationResult(TEntry programInstruction)
        {
            // Overrides should call this so the base validation still runs.
            return base.CheckValidationResult(programInstruction);
        }

        /// <summary>
        ///   Gets the class name of the type parameter.
        /// </summary>
        protected internal sealed override string Function
        {
            // This full type name is the key used to match entries in the limit, default and
            // current tables.
            get { return typeof(TEntry).FullName; }
        }
    }

}
