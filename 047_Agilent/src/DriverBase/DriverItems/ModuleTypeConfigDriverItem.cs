/*
 * Configuration item for a module's type, exposed as a string choice. The choices are the module
 * types listed in the device capabilities of the configuration root, and the default is the
 * configured display type. A write takes effect only while the write cache's module type still
 * matches its display type, in which case both are set together; otherwise it is refused.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Resources;

namespace Agilent.DriverBase.DriverItems
{
    public class ModuleTypeConfigDriverItem : ComplexAutomationItemString<ConfigBaseType, ConfigBaseType>
    {
        /// <summary>
        /// Adds no condition of its own; the result is the same as the base check.
        /// </summary>
        public override bool ConfigConditionFulfilled()
        {
            if (!base.ConfigConditionFulfilled())
            {
                return false;
            }

            return true;
        }

        protected override string GetDefault()
        {
            return Config.ModuleDisplayType;
        }

        protected override bool GetDiscreteValues(out List<string> discreteValues, out List<string> discreteValueNames)
        {
            discreteValues = new List<string>();
            discreteValueNames = new List<string>();
            // Each capability contributes its module type as both value and display name; repeated
            // types are kept as repeated choices.
            foreach (IDeviceCapability capability in Config.DeviceCapability.Root.DeviceCapability)
            {
                discreteValues.Add(capability.ModuleType);
                discreteValueNames.Add(capability.ModuleType);
            }
            return true;
        }

        protected override CachableResult SetWriteCacheValue(IAutomationItemValueString value, CachableResultEnum rollbackSeverity)
        {
            // Writing the value already held is accepted without touching the cache.
            if (this.DataRootWriteCache.ModuleType == value.Value)
            {
                return CachableResult.Ok();
            }
            else if (this.DataRootWriteCache.ModuleType == this.DataRootWriteCache.ModuleDisplayType)
            {
                // Example: ModuleType "A" and ModuleDisplayType "A", writing "B" sets both to "B".
                // With ModuleDisplayType "C" instead, writing "B" falls through to the
                // access-denied result and nothing changes.
                this.DataRootWriteCache.ModuleType = value.Value;
                //ensure that DPTS settings are not overriden
                //only set ModulType to ModuleDisplayType if it contains default value

                this.DataRootWriteCache.ModuleDisplayType = value.Value;
                return CachableResult.Ok();
            }
            else
            {
                return CachableResult.AccessDenied(ID, CachableValueAccessMode.WriteOnly);
            }
        }

        protected override CachableResult GetCurrentValue(out IAutomationItemValue value)
        {
            // The current value comes from the live data root, not the write cache.
            value = new AutomationItemValueString(this.ID, this.CurrentDataRoot.ModuleType);
            return CachableResult.Ok();
        }

        protected override CachableResult CheckWriteCacheValidationResult()
        {
            // Only the write cache's ModuleType property is validated, through its IDataErrorInfo.
            return ValidateValueUsingIDataErrorInfo(this.DataRootWriteCache, "ModuleType");
        }


        protected override CachableResult CheckCurrent()
        {
            return CachableResult.Ok();
        }

        public override string Name
        {
            get { return ConfigBaseResources.Property_ModuleType; }
        }
    }
}
