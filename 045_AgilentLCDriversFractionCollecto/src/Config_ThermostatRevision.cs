/*
 * Copies the thermostat revision from the THRM:REV reply into ThermostatConfig.Revision, with no
 * write direction.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_ThermostatRevision : ComplexInstructionsBase<FractionCollectorConfig>
    {
        private const string READ_REVISION_CMD = "THRM:REV";

        protected override void ProcessF2M(FractionCollectorConfig MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            string revision = FWCmds[READ_REVISION_CMD];
            // Skipped for a null or empty reply, or when ThermostatConfigSpecified is false, so
            // ThermostatConfig is never touched then. Trim removes double quotes only at the ends,
            // so "\"X1\"" becomes X1.
            if ((string.IsNullOrEmpty(revision) == false) && (MethodObj.ThermostatConfigSpecified == true))
                MethodObj.ThermostatConfig.Revision = revision.Trim('\"');
        }

        protected override void ProcessM2F(FractionCollectorConfig MethodObj, List<string> FWCmds) { }
    } // class Config_ThermostatRevision
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
