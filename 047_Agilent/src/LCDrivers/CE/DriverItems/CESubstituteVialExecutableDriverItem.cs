/*
 * Executable item that swaps one vial number for another by calling SubstituteVial on the write
 * cache data root. Its two integer inputs, OldVial and NewVial, are described with range 1 to 48
 * and defaults 1 and 2, matching the defaults added in AddDefaultInputParameters. It has no output
 * parameters, and both check methods return Ok.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
    public sealed class CESubstituteVialExecutableDriverItem : ExecutableAutomationItem<CEConfig, CEMethod>
    {

        #region ExecutableAutomationItem<CEConfig, CEMethod> Members

        public override string Name
        {
            get { return CEMethodResources.Executable_SubstituteVial; }
        }

        #endregion

        #region AutomationItem Members

        /// <summary>
        /// Adds the default input parameters.
        /// </summary>
        /// <param name="defaultInputParameters">The default input parameters.</param>
        protected override void AddDefaultInputParameters(IAutomationItemValueCollection defaultInputParameters)
        {
            // NewVial's default is vialDefault+1, so the defaults are 1 and 2, matching
            // GetInputParameters.
            const int vialDefault = 1;
            defaultInputParameters.AddEntry(new AutomationItemIntValue("OldVial", vialDefault));
            defaultInputParameters.AddEntry(new AutomationItemIntValue("NewVial", vialDefault+1));
        }

        protected override ReturnValueBase ExecuteOnWriteCache(Dictionary<string, AutomationItemValue> inParameters, IAutomationItemValueCollection outParameters)
        {
            // Both keys must be present or indexing throws KeyNotFoundException. Because of the
            // as-cast, an entry of another type becomes null, and reading .Value then throws
            // NullReferenceException.
            var oldVial = inParameters["OldVial"] as AutomationItemIntValue;
            var newVial = inParameters["NewVial"] as AutomationItemIntValue;

            DataRootWriteCache.SubstituteVial(oldVial.Value, newVial.Value);

            return ReturnValueBase.Ok();
        }

        protected override List<InputParameterDescriptorBase> GetInputParameters()
        {
            var descriptors = new List<InputParameterDescriptorBase>();

            // The arguments after the display name are an empty unit, lower limit 1, upper limit
            // 48 and default 1; NewVial below uses default 2.
            var oldVial = new IntInputParameterDescriptor(this, "OldVial", CEMethodResources.Property_OldVial, string.Empty, 1, 48, 1, false, true);
            descriptors.Add(oldVial);
            var newVial = new IntInputParameterDescriptor(this, "NewVial", CEMethodResources.Property_NewVial, string.Empty, 1, 48, 2, false, true);
            descriptors.Add(newVial);

            return descriptors;
        }

        protected override List<OutputParameterDescriptorBase> GetOutputParameters()
        {
            return new List<OutputParameterDescriptorBase>();
        }

        /// <summary>
        /// Both checks return Ok without inspecting any state.
        /// </summary>
        protected override ReturnValueBase CheckCurrent()
        {
            return ReturnValueBase.Ok();            
        }

        protected override ReturnValueBase CheckWriteCacheValidationResult()
        {
            return ReturnValueBase.Ok();            
        }

        #endregion
    }
}
