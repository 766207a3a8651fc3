/*
 * Copies the thermostat serial number from the THRM:SER reply into ThermostatConfig.SerialNumber,
 * with no write direction.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_ThermostatSerialNumber : ComplexInstructionsBase<FractionCollectorConfig>
    {
        private const string READ_SERIAL_NUMBER_CMD = "THRM:SER";

        protected override void ProcessF2M(FractionCollectorConfig MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            string serialNumber = FWCmds[READ_SERIAL_NUMBER_CMD];
            // Skipped for a null or empty reply, or when ThermostatConfigSpecified is false. Trim
            // strips double quotes only at the start and end, so "\"X1\"" becomes X1.
            if ((string.IsNullOrEmpty(serialNumber) == false) && (MethodObj.ThermostatConfigSpecified == true))
                MethodObj.ThermostatConfig.SerialNumber = serialNumber.Trim('\"');
        }

        protected override void ProcessM2F(FractionCollectorConfig MethodObj, List<string> FWCmds) { }
    } // class Config_ThermostatSerialNumber
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
