/*
 * Copies the thermostat type from the THRM:TYPE reply into ThermostatConfig.Type, with no write
 * direction.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_ThermostatType : ComplexInstructionsBase<FractionCollectorConfig>
    {
        private const string READ_TYPE_CMD = "THRM:TYPE";

        protected override void ProcessF2M(FractionCollectorConfig MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            string type = FWCmds[READ_TYPE_CMD];
            // Skipped for a null or empty reply, or when ThermostatConfigSpecified is false. Trim
            // strips double quotes only at both ends, so "\"X1\"" becomes X1.
            if ((string.IsNullOrEmpty(type) == false) && (MethodObj.ThermostatConfigSpecified == true))
                MethodObj.ThermostatConfig.Type = type.Trim('\"');
        }

        protected override void ProcessM2F(FractionCollectorConfig MethodObj, List<string> FWCmds) { }
    } // class Config_ThermostatType
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
