/*
 * Maps the RidMethod optical unit temperature setting to and from the firmware TEMP command. Any
 * value below -273 stands for "not controlled". ProcessF2M sets that mode for such values, and
 * ProcessM2F sends -274 for it, so the mode survives a round trip. Any other value means automatic
 * control at that temperature.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Agilent.LCDrivers.Rid.BusinessObjects;

using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.Rid.ModuleAccess
{
    class OpticalUnitTemperatureInstructions : ComplexInstructionsBase<RidMethod>
    {
        string OpticalUnitTemperatureCommand = "TEMP";

        protected override void ProcessF2M(RidMethod MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            string Temp = FWCmds[OpticalUnitTemperatureCommand];
            if (Temp != null)
            {
                double temp = Convert.ToDouble(Temp, CultureInfo.InvariantCulture);
                // For example, -274 sets NotControlled and leaves the stored Temperature
                // unchanged, while 35 sets Auto with Temperature 35.
                if (temp < -273)
                {
                    MethodObj.OpticalUnitTemperature.TemperatureControlMode = RidTemperatureControlModeEnum.NotControlled;
                    return;
                }

                MethodObj.OpticalUnitTemperature.TemperatureControlMode = RidTemperatureControlModeEnum.Auto;
                MethodObj.OpticalUnitTemperature.Temperature = temp;
            }

        }

        protected override void ProcessM2F(RidMethod MethodObj, List<string> FWCmds)
        {
            // Any mode other than NotControlled is sent as the stored temperature in invariant
            // format.
            if (MethodObj.OpticalUnitTemperature.TemperatureControlMode == RidTemperatureControlModeEnum.NotControlled)
                FWCmds.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1}", OpticalUnitTemperatureCommand, -274));
            else
                FWCmds.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1}", OpticalUnitTemperatureCommand, 
                    MethodObj.OpticalUnitTemperature.Temperature.ToString(CultureInfo.InvariantCulture)));
        }


    }
}
