using System;
using System.Collections.Generic;

using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.DriverBase.DriverItems;
using Resources = Agilent.LCDrivers.Rid.BusinessObjects.Resources.RidStatusResources;
using MethodResources = Agilent.LCDrivers.Rid.BusinessObjects.Resources.RidMethodResources;

namespace Agilent.LCDrivers.Rid.DriverItems
{
    /// <summary>
    /// PolarityStatusDriverItem :  Defines a enum-type status DriverItem
    /// holding the current actual polarity.
    /// </summary>
    public class PolarityStatusDriverItem : ComplexAutomationItemEnum<RidConfig, RidStatus>
    {
        /// <summary>
        /// Mirrors the integer polarity code held in the status data root, so that value can be
        /// shown as a named choice.
        /// </summary>
        private enum Polarity
        {
            /// <summary>
            /// The numbers must match the integer polarity codes, because values are cast straight
            /// between this enum and the status data root.
            /// </summary>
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
            // The integer is cast without a range check, so a code other than 0 or 1 yields an
            // enum value with no matching entry.
            value = (Polarity)CurrentDataRoot.Polarity;
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Default value, if there is no method parameter set.
        /// </summary>
        protected override Enum GetDefault()
        {
            // The default comes from the status data root's Default object, cast to RidStatus,
            // rather than from any method setting.
            return (Polarity)((RidStatus)CurrentDataRoot.Default).Polarity;
        }

        /// <summary>
        /// Used to generate a list of all possibilities.
        /// </summary>
        /// <param name="enumEntries">Entries to be filled by this.</param>
        protected override void GetEnumEntries(List<EnumEntry> enumEntries)
        {
            // The first argument is the stable key and the last is the localized label, so only
            // the label varies with culture.
            enumEntries.Add(new EnumEntry("Positive", Polarity.Positive, Resources.String_Positive));
            enumEntries.Add(new EnumEntry("Negative", Polarity.Negative, Resources.String_Negative));
        }

        /// <summary>
        /// Stores the new value given by the parameter
        /// into the corresponding write cache.
        /// </summary>
        /// <param name="value">Value to updated.</param>
        /// <param name="rollbackSeverity">Desired rollback severity.</param>
        protected override IAutomationItemResult SetWriteCacheValue(Enum value, AutomationItemResultEnum rollbackSeverity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Checks whether an attempted setting would be acceptable
        /// (validation done by driver functionality if applicable),
        /// but does not send it yet.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            // Polarity is only reported by the detector here, so no pending setting exists to
            // check.
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Checks whether the update validation result within the write cache
        /// is OK and returns a detailed error message otherwise.
        /// </summary>
        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            // Nothing is written through this item, so the write cache has no validation result to
            // report.
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// DriverItem's name.
        /// </summary>
        public override string Name
        {
            // The name is taken from the method resources so the status value and the method
            // setting share one label.
            get { return MethodResources.Property_Polarity; }
        }
    }
}
