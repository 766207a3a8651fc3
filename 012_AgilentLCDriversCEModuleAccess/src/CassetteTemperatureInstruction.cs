using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    /// <summary>
    /// Defines the complex Cassette Temperature instruction translation.
    /// </summary>
    class CassetteTemperatureInstruction : ComplexInstructionsBase<CEMethod>
    {
        #region Private Data Members

        /// <summary>
        /// The name of the Temperature Value firmware command.
        /// </summary>
        private const string TemperatureControlInstructionName = "CASSETTETEMPERATURE";

        /// <summary>
        /// The name of the Temperature Control enablement firmware command.
        /// </summary>
        private const string TemperatureControlEnabledInstructionName = "CASSETTETEMPERATURECONTROL";

        #endregion

        #region Overriden methods

        /// <summary>
        /// Overriden. Implements the mechanics of converting the instruction values from the firmware
        /// format to the method object. 
        /// </summary>
        /// <param name="MethodObj">The method object to be updated.</param>
        /// <param name="fwCmds">The instructions from the firmware to be converted to method object format.</param>
        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection fwCmds)
        {
            // detrmine if the firmware command exists first.
            string temperatureCmd = fwCmds[TemperatureControlInstructionName];
            // Both replies must be present; if either is missing, the method keeps its current
            // mode and value and nothing is changed.
            string temperatureEnabledCmd = fwCmds[TemperatureControlEnabledInstructionName];

            // A partial pair is ignored rather than guessed from, so a reply with only the value
            // never switches the mode.
            if (temperatureCmd != null && temperatureEnabledCmd != null)
            {
                // The value is parsed before the enabled flag is checked, so a reply that is not a
                // number throws even when control is off.
                double temperatureValue = Convert.ToDouble(temperatureCmd, CultureInfo.InvariantCulture);

                // Only the exact string "0" means off; any other text, such as "0.0" or "1", turns
                // the mode on.
                if (temperatureEnabledCmd == "0")
                {
                    // since the firmware is always 'enabled', the 'enabled' flag
                    // tells us if the user actually wanted to enable the command.
                    MethodObj.CassetteTemperature.CassetteTemperatureMode = 
                        CassetteTemperatureModeEnum.Off;
                    // When control is off, the reported temperature is discarded and the method
                    // default is used in its place.
                    MethodObj.CassetteTemperature.TemperatureValue = 
                        MethodObj.Default.CassetteTemperature.TemperatureValue;
                }                
                else
                {
                    MethodObj.CassetteTemperature.CassetteTemperatureMode = CassetteTemperatureModeEnum.On;
                    MethodObj.CassetteTemperature.TemperatureValue = temperatureValue;
                }
            }
        }

        /// <summary>
        /// Overriden. Implements the mechanics of converting the instruction values from the method
        /// object format to the firmware format. 
        /// </summary>
        /// <param name="MethodObj">The method object to be translated.</param>
        /// <param name="FWCmds">The instructions to send to the firmware.</param>
        protected override void ProcessM2F(CEMethod MethodObj, List<String> FWCmds)
        {
            // you can only 'enable' if the mode is set.
            if (MethodObj.CassetteTemperature.CassetteTemperatureMode == CassetteTemperatureModeEnum.On)
            {
                // The control flag is written before the temperature in both branches, and each
                // writes exactly two lines.
                FWCmds.Add("CASSETTETEMPERATURECONTROL " + String.Format(CultureInfo.InvariantCulture, "{0}", 1)); // is "1" for Active and "0" for "Non-Active"
                FWCmds.Add("CASSETTETEMPERATURE " + String.Format(CultureInfo.InvariantCulture, "{0:f2}", MethodObj.CassetteTemperature.TemperatureValue));
            }
            else
            {
                // The temperature is still sent when control is off, so the firmware always gets a
                // value, e.g. "CASSETTETEMPERATURE 25.00".
                FWCmds.Add("CASSETTETEMPERATURECONTROL " + String.Format(CultureInfo.InvariantCulture, "{0}", 0)); // is "1" for Active and "0" for "Non-Active"
                FWCmds.Add("CASSETTETEMPERATURE " + String.Format(CultureInfo.InvariantCulture, "{0:f2}", MethodObj.CassetteTemperature.TemperatureValue));

            }

        }
        #endregion

    }
}
