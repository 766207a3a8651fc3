/*
 * Exposes the analog output source of a UID configuration as a string automation item whose
 * allowed values come from the configuration's list of available sources. Reads take the current
 * identifier from the data root. Writes are checked against that same list and then applied to the
 * write cache, which either clears the source or selects the new one.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.DriverItems
{
    public class DriverItem_AnalogOutSource : ComplexAutomationItemString<UIDConfig, UIDConfig>
    {
        protected override string GetDefault()
        {
            return string.Empty;
        }

        /// <summary>
        /// Fills two parallel lists, so the name at index i pairs with the value at index i; a
        /// signal whose Value is not a string adds null.
        /// </summary>
        protected override bool GetDiscreteValues(out List<string> discreteValues, out List<string> discreteValueNames)
        {
            discreteValues = new List<string>();
            discreteValueNames = new List<string>();

            var analogOutSourceSignals = CurrentDataRoot.GetAvailableAnalogOutSourceEnumList();
            foreach (var signal in analogOutSourceSignals)
            {
                discreteValueNames.Add(signal.DisplayText);
                discreteValues.Add(signal.Value as string);
            }

            return true;
        }

        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            value = new AutomationItemValueString(
                ID,
                CurrentDataRoot.AnalogOutSource.AnalogOutSourceIdentifier);
            
            return AutomationItemResult.Ok();
        }

        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueString value, AutomationItemResultEnum rollbackSeverity)
        {
            var analogOutSourceSignals = CurrentDataRoot.GetAvailableAnalogOutSourceEnumList();
            bool found = false;
            // The comparison ignores case and culture, and the loop runs to the end even after a
            // match; a value with no match falls through to the InvalidValue result.
            foreach (var signal in analogOutSourceSignals)
            {
                if (String.Compare(
                    signal.Value as string, 
                    value.Value, 
                    true, 
                    System.Globalization.CultureInfo.InvariantCulture) == 0)
                {
                    found = true;
                }
            }

            if (found)
            {
                // An empty string gets here only when the available list holds an empty entry; it
                // then clears the source instead of selecting one.
                if (String.IsNullOrEmpty(value.Value))
                {
                    DataRootWriteCache.AnalogOutSource.ClearAnalogOutSource();
                }
                else
                {
                    DataRootWriteCache.SelectAnalogOutSource(value.Value);
                }
                
                return AutomationItemResult.Ok();
            }

            return AutomationItemResult.InvalidValue(ID,
                value.Value,
                UIDConfigResources.Property_InvalidAnalogOutSource);
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }            

        protected override IAutomationItemResult CheckCurrent()
        {
            return AutomationItemResult.Ok();
        }

        public override string Name { get { return UIDConfigResources.Property_AnalogOutSource; } }
    }
}
