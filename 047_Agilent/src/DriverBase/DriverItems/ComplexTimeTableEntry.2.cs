using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    ///   Base class for timetable entries.
    /// </summary>
    public abstract class ComplexTimeTableEntry<TConfig, TMethod, TEntry> :
      ComplexTimeTableEntry
      where TConfig : Agilent.DriverBase.DriverBaseBO.IConfiguration
      where TMethod : Agilent.DriverBase.DriverBaseBO.IMethod
      where TEntry : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
    {
        /// <summary>
        ///   Gets the configuration.
        /// </summary>
        protected TConfig Config
        {
            // The cast throws InvalidCastException if the configuration is not a TConfig.
            get { return (TConfig)base.Config; }
        }

        /// <summary>
        ///   Gets the lower limit method entry for limit checking
        ///   and parameter substitution.
        /// </summary>
        protected TEntry LowerLimit
        {
            get { return (TEntry)base.LowerLimit; }
        }

        /// <summary>
        ///   Gets the upper limit method entry for limit checking
        ///   and parameter substitution.
        /// </summary>
        protected TEntry UpperLimit
        {
            get { return (TEntry)base.UpperLimit; }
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
        ///   given timeTableEntry type is identical to the one 
        ///   returned by <see cref="Function"/>!
        /// </summary>
        protected internal sealed override IPmfReturnCode GetValue(
          ComplexTimeTableEntryValue entryValue,
          ITimetableEntry timeTableEntry)
        {
            // The base Time value is added first; a failure there skips the typed values.
            IPmfReturnCode returnValue = base.GetValue(entryValue, timeTableEntry);
            if (returnValue.Enum != PmfEnumReturnCodes.Ok)
            {
                return returnValue;
            }

            // Precondition: the entry's runtime type must be TEntry, or this cast throws.
            return GetValue(entryValue, (TEntry)timeTableEntry);
        }

        /// <summary>
        ///   Returns the value of the given data container object.
        ///   This method is already typed.
        /// </summary>
        protected internal virtual IPmfReturnCode GetValue(
          ComplexTimeTableEntryValue entryValue,
          TEntry timeTableEntry)
        {
            return PmfReturnCode.Ok();
        }

        /// <summary>
        ///   Fills in the values of the given typed data container based on the given 
        ///   value map typed and by default typed parameters.
        /// </summary>
        protected internal sealed override IPmfReturnCode SetValue(
          ITimetableEntry timeTableEntry,
          Dictionary<string, IAutomationItemValue> paramDict,
          PmfEnumReturnCodes rollbackSeverity)
        {
            // The typed parameters are written before Time. Time is only set if they succeed.
            IPmfReturnCode returnValue = SetValue((TEntry)timeTableEntry, paramDict, rollbackSeverity);
            if (returnValue.Enum != PmfEnumReturnCodes.Ok)
            {
                // On failure the base step is skipped, so Time keeps the value it already had.
                return returnValue;
            }

            return base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
        }

        /// <summary>
        ///   Fills in the values of the given typed data container based on the given 
        ///   value map.
        /// </summary>
        protected internal virtual IPmfReturnCode SetValue(
            TEntry timeTableEntry,
            Dictionary<string, IAutomationItemValue> paramDict,
            PmfEnumReturnCodes rollbackSeverity)
        {
            // Default: no typed parameters to write.
            return PmfReturnCode.Ok();
        }

        /// <summary>
        ///   Checks whether the validation result of the given 
        ///   typed data container has any error associated with 
        ///   it or not.
        /// </summary>
        protected internal virtual IPmfReturnCode CheckValidationResult(TEntry timeTableEntry)
        {
            // Overrides should call this so the Function, Time and Parameter checks still run.
            return base.CheckValidationResult(timeTableEntry);
        }

        /// <summary>
        ///   Checks whether the validation result of the given 
        ///   data container has any error associated with it or not.
        ///   Entries of type TEntry are passed on to the typed check.
        /// </summary>
        protected internal sealed override IPmfReturnCode CheckValidationResult(ITimetableEntry timeTableEntry)
        {
            if (timeTableEntry is TEntry)
            {
                return CheckValidationResult((TEntry)timeTableEntry);
            }

            return base.CheckValidationResult(timeTableEntry);
        }

        /// <summary>
        ///   Gets the class name of the type parameter.
        /// </summary>
        protected internal sealed override string Function
        {
            // This full type name is what TimeTableDriverItem matches against the runtime types of
            // entries.
            get { return typeof(TEntry).FullName; }
        }
    }
}
