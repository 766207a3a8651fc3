/*
 * Writes the device-settings state of the 5V and 24V voltage output ports as ERI:V5 and ERI:V24
 * firmware commands, using 1 for enabled and 0 for disabled. Only the direction from settings to
 * firmware produces output; firmware replies leave the settings object unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.Shared;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.UID.ModuleAccess
{
    internal class VoltageOutPortsSettingsInstructions : ComplexInstructionsBase<UIDDeviceSettings>
    {
        private const string VoltageOut5VInstructionName = "ERI:V5";
        private const string VoltageOut24VInstructionName = "ERI:V24";

        private const string VoltageOut5VInstructionFormatString = "ERI:V5 {0}";
        private const string VoltageOut24VInstructionFormatString = "ERI:V24 {0}";

        #region ComplexInstruction<UIDDeviceSettings> Members

        protected override void ProcessF2M(UIDDeviceSettings DeviceSettingsObj, NameValueCollection FWCmds)
        {
            //this implementation is intentionally empty. 
        }

        protected override void ProcessM2F(UIDDeviceSettings DeviceSettingsObj, List<string> FWCmds)
        {
            // The 5V command is appended before the 24V one; for example, 5V disabled and 24V
            // enabled give "ERI:V5 0" then "ERI:V24 1".
            FWCmds.Add(String.Format(VoltageOut5VInstructionFormatString, (DeviceSettingsObj.VoltageOutPortsSettings.VoltageOut5VEnabled ? 1 : 0)));
            FWCmds.Add(String.Format(VoltageOut24VInstructionFormatString, (DeviceSettingsObj.VoltageOutPortsSettings.VoltageOut24VEnabled ? 1 : 0)));
        }

        #endregion

        #region Helper Methods
        private bool GetVoltageOutPortEnabledState(String response)
        {
            int lVal = 0;
            bool isEnabled = false;
            if (!string.IsNullOrEmpty(response))
            {
                string trimmedResp = response.Trim();
                if (!string.IsNullOrEmpty(trimmedResp) && Int32.TryParse(trimmedResp, out lVal) && (lVal != 0))
                {
                    isEnabled = true;
                }
            }
            return isEnabled;
        }
        #endregion
    }
}
