/*
 * Configuration item for choosing the module type. The choices are the module types listed in the
 * configuration's device capability tree, shown under their own names, and the default is the
 * configured display type. A write changes the module type only while it still equals the display
 * type, and then changes both together; otherwise the write is refused. The current value is read
 * from the current data root, and validation goes through IDataErrorInfo on ModuleType.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverBaseBO.Resources;

    public class ModuleTypeConfigDriverItem : ComplexAutomationItemString<ConfigBaseType, ConfigBaseType>
    {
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
            // Each capability node adds its ModuleType twice, as value and as display name, so the
            // two lists match index by index.
            foreach (IDeviceCapability node in Config.DeviceCapability.Root.DeviceCapability)
			{
				discreteValues.Add(node.ModuleType);
                discreteValueNames.Add(node.ModuleType);
			}
            return true;
        }

        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueString value, AutomationItemResultEnum rollbackSeverity)
        {
            // if the value is the same as the current - don't do anything
            if (this.DataRootWriteCache.ModuleType == value.Value)
            {
                return AutomationItemResult.Ok();
            }
            // if the two strings were the same before - change displayType as well
            if (this.DataRootWriteCache.ModuleType == DataRootWriteCache.ModuleDisplayType)
            {
                DataRootWriteCache.ModuleType = value.Value;
                DataRootWriteCache.ModuleDisplayType = value.Value;
                return AutomationItemResult.Ok();
            }
            // Example: with ModuleType "A" and display type "A", writing "B" sets both to "B".
            // With display type "Custom", the same write reaches this line and is refused.
            return AutomationItemResult.AccessDenied(this.ID, DriverItemAccessModeEnum.WriteOnly);
        }

        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            value = new AutomationItemValueString(ID, CurrentDataRoot.ModuleType);
            return AutomationItemResult.Ok();
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return this.ValidateValueUsingIDataErrorInfo(DataRootWriteCache, "ModuleType");
        }

        protected override IAutomationItemResult CheckCurrent()
        {
            // In DriverTest mode, check will raise error
            // becuase the connected instrument probably doesn't 
            // match what is expected.  
            // Hence the overriding.
            return AutomationItemResult.Ok();
        }

        public override string Name
        {
            get
            {
                // The display name is taken from the resource strings.
                return ConfigBaseResources.Property_ModuleType;
            }
        }
    }
}
