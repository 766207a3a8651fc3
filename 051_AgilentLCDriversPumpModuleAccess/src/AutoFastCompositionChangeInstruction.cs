/*
 * Converts the pump method's fast composition change setting to and from the firmware "AFCC"
 * instruction. Both directions do nothing unless the device capability reports the feature as
 * supported. ProcessF2M reads the integer reply and maps 1 to Minimize and every other integer to
 * BestFWEffort. ProcessM2F writes 1 for Minimize and 0 for any other value. Because of this, the
 * round trips 0 → BestFWEffort → 0 and 1 → Minimize → 1 are stable.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

using Agilent.LCDrivers.Pump.BusinessObjects;

using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    class AutoFastCompositionChangeInstruction : ComplexInstructionsBase<PumpMethod>
    {
        #region CONSTANTS
        private const string AutoFastCompositionChangeInstr = "AFCC";
        /// <summary>
        /// The format string holds two spaces after the keyword; the lookup key is the bare keyword,
        /// as the reply parser trims the command names.
        /// </summary>
        private const string AutoFastCompositionChangeFormatString = "AFCC  {0}";
        #endregion CONSTANTS

        #region Firmware To Method
        protected override void ProcessF2M(PumpMethod MethodObj, NameValueCollection FWCmds)
        {
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
            {
                // A missing key gives null and leaves FastCompositionChange as it was. Text that
                // is not an integer makes Convert.ToInt32 throw a FormatException.
                string value = FWCmds[AutoFastCompositionChangeInstr];
                int enumIndex = 0;
                if (value != null)
                {
                    enumIndex = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    switch (enumIndex)
                    {
                        // Only 1 selects Minimize; for example "AFCC 0" and "AFCC 2" both give
                        // BestFWEffort.
                        case 1:
                            MethodObj.FastCompositionChange = FastCompositionChangeEnum.Minimize;
                            break;
                        default:
                            MethodObj.FastCompositionChange = FastCompositionChangeEnum.BestFWEffort;
                            break;
                    }
                }
            }
        }
        #endregion

        #region Method To Firmware
        protected override void ProcessM2F(PumpMethod MethodObj, List<string> FWCmds)
        {
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
            {
                switch (MethodObj.FastCompositionChange)
                {
                    // The order of the cases has no effect. Every value except Minimize, including
                    // BestFWEffort, is sent as "0".
                    default:
                        FWCmds.Add(string.Format(CultureInfo.InvariantCulture, AutoFastCompositionChangeFormatString, "0"));
                        break;
                    case FastCompositionChangeEnum.Minimize:
                        FWCmds.Add(string.Format(CultureInfo.InvariantCulture, AutoFastCompositionChangeFormatString, "1"));
                        break;
                }
            }
        }
        #endregion
    }
}
