/*
 * Maps the solvent bottle not-ready limit of the device settings to and from the "SNRL"
 * instruction, whose parameter is "flag,volume". The firmware volume is the settings value
 * multiplied by 1,000,000. Unlike the purge instructions, neither direction checks a capability
 * flag.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

using System.Globalization;

namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    class BottleSolventNotReadyLimitInstruction : ComplexInstructionsBase<PumpDeviceSettings>
    {
        #region CONSTANTS
        private const string BottleSolventNotReadyLimitInstr = "SNRL";
        #endregion CONSTANTS

        #region Firmware To Method
        protected override void ProcessF2M(PumpDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            string SNRLValue = FWCmds[BottleSolventNotReadyLimitInstr];
            if (SNRLValue != null)
            {
                string[] values = SNRLValue.Split(',');
                // A reply with fewer than two comma-separated fields is ignored.
                if (values.Length >= 2)
                {
                    MethodObj.BottleSolventNotReadyLimit.NotReadyLimitOn = !(Convert.ToInt32(values[0], CultureInfo.InvariantCulture) == 0);
                    // Any nonzero flag means on. The volume is scaled down and rounded to two
                    // decimals, so "1,2512345" gives on with 2.51.
                    MethodObj.BottleSolventNotReadyLimit.NotReadyLimitValue = Math.Round(Convert.ToDouble(values[1], CultureInfo.InvariantCulture) * 0.000001, 2);
                }
            }
        }
        #endregion

        #region Method To Firmware
        protected override void ProcessM2F(PumpDeviceSettings MethodObj, List<string> FWCmds)
        {
            double limit;
            if(MethodObj.BottleSolventNotReadyLimit.NotReadyLimitOn)
            {
                limit = MethodObj.BottleSolventNotReadyLimit.NotReadyLimitValue * 1000000.0;
            }
            else
            {
                // When the limit is off, the volume is sent as 0 whatever value is stored, so
                // reading it back gives a value of 0.
                limit = 0;
            }
            // Convert.ToInt32(bool) gives 1 or 0, and "f0" rounds to a whole number. For example,
            // on with 2.5 gives "SNRL 1,2500000".
            FWCmds.Add(BottleSolventNotReadyLimitInstr + " "
                    + Convert.ToInt32(MethodObj.BottleSolventNotReadyLimit.NotReadyLimitOn).ToString(CultureInfo.InvariantCulture)
                    + "," + limit.ToString("f0", CultureInfo.InvariantCulture));
        }
        #endregion
    }
}
