using Agilent.DriverBase.DriverItems;
using System.Collections.Generic;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using System.Globalization;

namespace Agilent.LCDrivers.UID.DriverItems
{
    /// <summary>
    /// Configuration item for the analog output source. Only values in the data root's list of
    /// available sources are accepted.
    /// </summary>
    public class DriverItem_AnalogOutSource : ComplexAutomationItemString<UIDConfig, UIDConfig>
    {

        /// <summary>
        /// The value that is returned by <see cref="Default"/>.
        /// </summary>
        protected override string GetDefault()
        {
            return string.Empty;
        }

        /// <summary>
        /// This function needs to be implemented to provide the driver item with a list of valid discrete values.
        /// </summary>
        /// <param name="discreteValues">The list of valid values.</param>
        /// <param name="discreteValueNames">The display names of valid values.</param>
        protected override bool GetDiscreteValues(out List<string> discreteValues, out List<string> discreteValueNames)
        {
            // The values and the display names are filled in the same pass, so each index refers
            // to the same source in both lists.
            discreteValues = new List<string>();
            discreteValueNames = new List<string>();
            var possibleValues = CurrentDataRoot.GetAvailableAnalogOutSourceEnumList();
            foreach (var v in possibleValues)
            {
                discreteValueNames.Add(v.DisplayText);
                discreteValues.Add(v.Value as string);
            }
            return true;
        }

        /// <summary>
        /// This method should set the passed in value to the current setting of the
        /// driver item.
        /// </summary>
        /// <param name="value">The value.</param>
        protected override DriverItemResult GetCurrentValue(out DriverItemArgumentValue value)
        {
            // The current value is the identifier of the configured analog output source.
            value = new DriverItemArgumentValueString(ID, CurrentDataRoot.AnalogOutSource.AnalogOutSourceIdentifier);
            return DriverItemResult.Ok();
        }

        /// <summary>
        /// The value may or may not be valid.
        /// </summary>
        /// <param name="value">The value.</param>
        protected override DriverItemResult SetWriteCacheValue(DriverItemArgumentValueString value, RollbackSeverity rollbackSeverity)
        {
            var possibleValues = CurrentDataRoot.GetAvailableAnalogOutSourceEnumList();
            var found = false;
            foreach (var v in possibleValues)
            {
                // The match ignores case and culture, so an entry differing only in letter case is
                // still accepted.
                if (string.Compare(v.Value as string, value.Value, true, CultureInfo.InvariantCulture) == 0)
                {
                    found = true;
                }
            }
            if (found)
            {
                // An empty value is valid only when the available list holds an entry with an
                // empty or null value. Choosing that entry clears the source instead of selecting
                // one.
                if (string.IsNullOrEmpty(value.Value))
                {
                    DataRootWriteCache.AnalogOutSource.ClearAnalogOutSource();
                }
                else
                {
                    DataRootWriteCache.SelectAnalogOutSource(value.Value);
                }
                return DriverItemResult.Ok();
            }
            else
            {
                // A value absent from the available list is rejected, and the write cache is left
                // untouched.
                return DriverItemResult.InvalidValue(ID, value.Value, UIDConfigResources.Property_InvalidAnalogOutSource);
            }
        }
                
        protected override  DriverItemResult CheckWriteCacheValidationResult()
        {
            return DriverItemResult.Ok();
        }

        protected override DriverItemResult CheckCurrent()
        {
            return DriverItemResult.Ok();
        }

        /// <summary>
        /// The name of the item (LP: discoverable).
        /// </summary>
        public override string Name
        {
            get { return UIDConfigResources.Property_AnalogOutSource; }
        }
    }
}
