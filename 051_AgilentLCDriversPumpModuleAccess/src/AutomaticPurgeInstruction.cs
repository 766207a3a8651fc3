/*
 * Converts the method's automatic purge setting to and from the firmware "TPRG" instruction, only
 * when IsAutomaticPurgeSupported is set. On reading, the numeric reply is parsed with the
 * invariant culture. GetAutomaticPurgeTypeValue then maps it onto the AutomaticPurge object: 0
 * becomes Off, a positive number becomes Auto with that value, and a negative number changes
 * nothing. On writing, GetAutomaticPurgeFWParam formats the Auto value with the firmware format
 * string of the device unit when one is specified, or gives "0" for Off. The result is appended
 * after a single space.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

using Agilent.LCDrivers.Pump.BusinessObjects;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.DriverBase.DriverBaseBO;
using System.Globalization;

namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    class AutomaticPurgeInstruction : ComplexInstructionsBase<PumpMethod>
    {
        #region CONSTANTS
        private const string AutomaticPurgeInstr = "TPRG";
        #endregion CONSTANTS

        #region PRIVATE METHODS
        /// <summary>
        /// Returns an empty string when the mode is neither Auto nor Off.
        /// </summary>
        private static string GetAutomaticPurgeFWParam(AutomaticPurgeType AutomaticPurgeValue, PumpMethod MethodObj)
        {
            string param = "";
            // The unit parameters are looked up from the device capability root for the
            // AutomaticPurgeValueSet property, the module type and ml/min flow. The lookup runs
            // even for Off, although only Auto uses its format string.
            UnitParameter unitParam = (MethodObj.Configuration.DeviceCapability.Root as CapabilitiesBaseType).DeviceUnits.GetUnitParams(
                AutomaticPurgeValue,
                "AutomaticPurgeValueSet",
                MethodObj.Configuration.ModuleType,
                UnitEnum.Flow_ml_min);
            switch (AutomaticPurgeValue.AutomaticPurgeMode)
            {
                case AutomaticPurgeModeEnum.Auto:
                    // With a format string such as "0.00", a value of 3.5 becomes "3.50". Without
                    // one, the invariant default text "3.5" is used.
                    if (unitParam.FirmwareFormatStringSpecified)
                    {
                        param = AutomaticPurgeValue.AutomaticPurgeValueSet.ToString(unitParam.FirmwareFormatString, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        param = AutomaticPurgeValue.AutomaticPurgeValueSet.ToString(CultureInfo.InvariantCulture);
                    }
                    break;
                case AutomaticPurgeModeEnum.Off:
                    param = "0";
                    break;
            }

            return param;
        }

        /// <summary>
        /// Writes the parsed firmware number into the given AutomaticPurge object and returns
        /// nothing. The capability is taken from the object's own Root configuration.
        /// </summary>
        private static void GetAutomaticPurgeTypeValue(double value, AutomaticPurgeType AutomaticPurge)
        {
            PumpDeviceCapabilityType capability = AutomaticPurge.Root.Configuration.DeviceCapability as PumpDeviceCapabilityType;
         
                //Check if feature is supported
                if (capability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
                {
                    // A negative reply leaves both the mode and the value unchanged.
                    if (value < 0)
                    {
                        return;
                    }
                    else if (value == 0)
                    {
                        // Off keeps the previous AutomaticPurgeValueSet, so a later switch back to
                        // Auto shows the old value.
                        AutomaticPurge.AutomaticPurgeMode = AutomaticPurgeModeEnum.Off;
                    }
                    else
                    {
                        AutomaticPurge.AutomaticPurgeMode = AutomaticPurgeModeEnum.Auto;
                        AutomaticPurge.AutomaticPurgeValueSet = value;
                    }
                }
            }
        #endregion PRIVATE METHODS

        #region Firmware To Method
        protected override void ProcessF2M(PumpMethod MethodObj, NameValueCollection FWCmds)
        {
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
            {
                double value = 0;
                string valueStr = FWCmds[AutomaticPurgeInstr];
                // A missing key leaves AutomaticPurge untouched. For example, "TPRG 2.5" gives
                // Auto with 2.5.
                if (valueStr != null)
                {
                    value = Convert.ToDouble(valueStr, CultureInfo.InvariantCulture);
                    GetAutomaticPurgeTypeValue(value, MethodObj.AutomaticPurge);
                }
            }
        }
        #endregion

        #region Method To Firmware
        protected override void ProcessM2F(PumpMethod MethodObj, List<string> FWCmds)
        {
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
            {
                string Val = GetAutomaticPurgeFWParam(MethodObj.AutomaticPurge, MethodObj);
                // For example, Off produces "TPRG 0".
                FWCmds.Add(AutomaticPurgeInstr + " " + Val);
            }
        }
        #endregion

    }
}
