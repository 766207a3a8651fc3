using System;
using System.Collections.Generic;

using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.DriverBase.DriverItems;
using Resources = Agilent.LCDrivers.Rid.BusinessObjects.Resources.RidMethodResources;

namespace Agilent.LCDrivers.Rid.DriverItems
{
    /// <summary>
    /// Sets the polarity, either to positive or to negative polarity.
    /// </summary>
    public class PolarityMethodDriverItem : ComplexAutomationItemEnum<RidConfig, RidMethod>
    {
        /// <summary>
        /// Same codes as the status item's enum: 0 is positive and 1 is negative, matching the
        /// integer Polarity in RidMethod.
        /// </summary>
        private enum Polarity
        {
            Positive = 0,
            Negative = 1
        }

        /// <summary>
        /// Method to be implemented in derived classes to get the
        /// item's current value.
        /// </summary>
        /// <param name="value">Current item value.</param>
        /// <returns>AutomationItemResult describing the outcome.</returns>
        protected override IAutomationItemResult GetCurrentValue(out System.Enum value)
        {
            // Reads from the current method, not the live detector; the integer is cast unchecked.
            value = (Polarity)CurrentDataRoot.Polarity;
            return AutomationItemResult.Ok();
        }
        /// <summary>
        /// Default value, if there is no method parameter set.
        /// </summary>
        protected override Enum GetDefault()
        {
            // Used when the method does not set polarity; the method root's Default object
            // supplies it.
            return (Polarity)((RidMethod)CurrentDataRoot.Default).Polarity;
        }
        /// <summary>
        /// Used to generate a list of all possibilities.
        /// </summary>
        /// <param name="enumEntries">Entries to be filled by this.</param>
        protected override void GetEnumEntries(List<EnumEntry> enumEntries)
        {
            // The entries are listed in enum order, positive then negative.
            enumEntries.Add(new EnumEntry("Positive", Polarity.Positive, Resources.String_PolarityPositive));
            enumEntries.Add(new EnumEntry("Negative", Polarity.Negative, Resources.String_PolarityNegative));
        }

        /// <summary>
        /// Stores the new value given by the parameter into the write cache.
        /// </summary>
        /// <param name="value">Value to be stored.</param>
        /// <param name="rollbackSeverity">Desired rollback severity.</param>
        protected override IAutomationItemResult SetWriteCacheValue(Enum value, AutomationItemResultEnum rollbackSeverity)
        {
            // The double cast goes from the boxed Enum to the integer code; a boxed value of
            // another enum type would make the unboxing cast throw.
            DataRootWriteCache.Polarity = (int) (Polarity) value;
            // Only the write cache changes here; validation follows in
            // CheckWriteCacheValidationResult.
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Checks whether an attempted setting would be acceptable
        /// (validation done by driver functionality if applicable),
        /// but does not send it yet.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            return AutomationItemResult.Ok();
        }
        /// <summary>
        /// Checks whether the update validation result within the write cache
        /// is OK and returns a detailed error message otherwise.
        /// </summary>
        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            // The range rule for "Polarity" lives in the method data's IDataErrorInfo, so the
            // property name must match that member exactly.
            return ValidateValueUsingIDataErrorInfo(DataRootWriteCache, "Polarity");
        }
        /// <summary>
        /// DriverItem's name.
        /// </summary>
        public override string Name
        {
            get { return Resources.Property_Polarity; }
        }

    }
}
