using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// method builder class for Thermostat
    /// </summary>
    internal class Thermostat : ComplexInstructionsBase<SamplerMethod>
    {
        /// <summary>
        /// The notready mode instruction.
        /// </summary>
        private string NotReadyModeInstr = "NRMD";

        /// <summary>
        /// The temperature instruction.
        /// </summary>
        private string TemperatureInstr = "TEMP";

        /// <summary>
        /// Builds the 'Method Object'
        /// </summary>
        /// <param name="MethodObj">The method obj.</param>
        /// <param name="FWCmds">The FW cmds.</param>
        protected override void ProcessF2M(SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            // The thermostat settings are read only when the thermostat is installed and under
            // method control; otherwise the method's thermostat values are left untouched.
            ISamplerConfiguration sampConfig = (ISamplerConfiguration)MethodObj.Configuration;

            //check if Thermostat is installed and Method control is set.

            if (sampConfig.IsThermostatInstalled == true && sampConfig.IsThermostatControlledByMethod == true)
            {
                string strValue = FWCmds[this.NotReadyModeInstr];
                    
                // Only the exact text "1" selects TurnOff; a missing NRMD command or any other
                // value falls back to MaintainTemp.
                if (strValue != null && strValue == "1")
                {
                    MethodObj.Thermostat.NotReadyTemperatureMode = NotReadyTemperatureModeEnum.TurnOff;	
                }
                else
                {
                    MethodObj.Thermostat.NotReadyTemperatureMode = NotReadyTemperatureModeEnum.MaintainTemp;
                }
                    
                strValue = FWCmds[this.TemperatureInstr];
                // Convert.ToInt32 returns 0 for a null string, so a missing TEMP command yields an
                // enabled thermostat at 0 rather than Disabled; non-integer text throws
                // FormatException.
                int nTemperature = Convert.ToInt32(strValue, CultureInfo.InvariantCulture);

                // -274 is the sentinel that ProcessM2F writes for a disabled thermostat, so this
                // check mirrors that branch.
                if (nTemperature == -274)
                {
                    //if there is no THERM:TEMP command under F2M, it turns out thermostat is disabled in the method.
                    MethodObj.Thermostat.ThermostatControl = ThermostatControlEnum.Disabled;
                }
                else
                {
                    MethodObj.Thermostat.ThermostatControl = ThermostatControlEnum.Enabled;
                    //we've got the temprature(it will not be -274 since it's been handled by above code)
                    MethodObj.Thermostat.ThermostatTemperature = (double)nTemperature;
                }
            }
        }

        /// <summary>
        /// Builds the FW commands for the 'Method Object'
        /// </summary>
        /// <param name="MethodObj">The method obj.</param>
        /// <param name="FWCmds">The FW cmds.</param>
        protected override void ProcessM2F(SamplerMethod MethodObj, List<string> FWCmds)
        {
            // Commands are emitted under the same installed and method-controlled condition that
            // ProcessF2M checks, so both directions cover the same settings.
            ISamplerConfiguration sampConfig = (ISamplerConfiguration)MethodObj.Configuration;

            //check if Thermostat is installed and Method control is set.

            if (sampConfig.IsThermostatInstalled == true && sampConfig.IsThermostatControlledByMethod == true)
            {
                string strCommand = String.Empty;
                                                
                // A NotReadyTemperatureMode other than TurnOff or MaintainTemp emits no NRMD
                // command at all.
                if(MethodObj.Thermostat.NotReadyTemperatureMode == NotReadyTemperatureModeEnum.TurnOff)
                {
                    strCommand = this.NotReadyModeInstr + " 1";
                    FWCmds.Add(strCommand);
                }
                else if(MethodObj.Thermostat.NotReadyTemperatureMode == NotReadyTemperatureModeEnum.MaintainTemp)
                {
                     strCommand = this.NotReadyModeInstr + " 0";
                     FWCmds.Add(strCommand);
                }

                //temprature settings
                if (MethodObj.Thermostat.ThermostatControl == ThermostatControlEnum.Enabled)
                {
                    // "f0" rounds to a whole number, for example 4.6 becomes "TEMP 5", because
                    // ProcessF2M parses the value back as an integer.
                    strCommand = this.TemperatureInstr + " " + MethodObj.Thermostat.ThermostatTemperature.ToString("f0", CultureInfo.InvariantCulture);
                    FWCmds.Add(strCommand);
                }
                else if (MethodObj.Thermostat.ThermostatControl == ThermostatControlEnum.Disabled)
                {
                    // The -274 sentinel must match the value tested in ProcessF2M, or a disabled
                    // thermostat would read back as enabled.
                    strCommand = this.TemperatureInstr + " -274";
                    FWCmds.Add(strCommand);
                }                            
            }
        }
    }
}
