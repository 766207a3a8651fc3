/*
 * Swaps one vial number for another in the method write cache as an executable automation step.
 * GetInputParameters describes two integer arguments, OldVial and NewVial,
 * AddDefaultInputParameters seeds them with 1 and 2, and ExecuteOnWriteCache reads them back by
 * the same string keys and passes both values to DataRootWriteCache.SubstituteVial. The keys must
 * stay identical across these three methods. The step declares no output parameters, and both of
 * its checks always return Ok.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class CESubstituteVialExecutableDriverItem : ExecutableAutomationItem<CEConfig, CEMethod>
    {
        public override string Name
        {
            get
            {
                return CEMethodResources.Executable_SubstituteVial;
            }
        }

        protected override void AddDefaultInputParameters(IAutomationItemValueCollection defaultInputParameters)
        {
            defaultInputParameters.AddEntry(new AutomationItemValueInt("OldVial", 1));
            defaultInputParameters.AddEntry(new AutomationItemValueInt("NewVial", 2));
        }

        protected override IAutomationItemResult ExecuteOnWriteCache(Dictionary<string, IAutomationItemValue> inParameters, IAutomationItemValueCollection outParameters)
        {
            // A missing key throws KeyNotFoundException. A value that is not an integer makes the
            // as cast yield null, so reading Value then throws.
            var oldVialInt = inParameters["OldVial"] as IAutomationItemValueInt;
            var newVialInt = inParameters["NewVial"] as IAutomationItemValueInt;
            DataRootWriteCache.SubstituteVial(oldVialInt.Value, newVialInt.Value);

            return AutomationItemResult.Ok();
        }

        protected override List<IAutomationItemDescriptor> GetInputParameters()
        {
            List<IAutomationItemDescriptor> inParameters = new List<IAutomationItemDescriptor>();
            // After the label come the unit (empty here), the lower and upper limits 1 and 48, and
            // the default 1.
            AutomationItemArgumentDescriptorInt oldVial = new AutomationItemArgumentDescriptorInt(this, "OldVial", CEMethodResources.Property_OldVial, string.Empty, 1, 48, 1, false, true);
            inParameters.Add(oldVial);
            AutomationItemArgumentDescriptorInt newVial = new AutomationItemArgumentDescriptorInt(this, "NewVial", CEMethodResources.Property_NewVial, string.Empty, 1, 48, 2, false, true);
            inParameters.Add(newVial);

            return inParameters;
        }

        protected override List<IAutomationItemDescriptor> GetOutputParameters()
        {
            return new List<IAutomationItemDescriptor>();
        }

        protected override IAutomationItemResult CheckCurrent()
        {
            return AutomationItemResult.Ok();
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }
    }
}
