/*
 * Maps the device settings' CapNanoPurge on/off state to the firmware, only when
 * IsCapNanoPurgingSupported is set. The state is read from the "ACT:PURG" reply but written with
 * the "PURG" instruction. ProcessM2F sends "PURG 1" when PurgeOn is true and "PURG 0" otherwise.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    class CapNanoPurgeInstruction : ComplexInstructionsBase<PumpDeviceSettings>
    {
        #region CONSTANTS
        private const string CapNanoPurgeInstr = "PURG";
        private const string PurgeActualInstr = "ACT:PURG";
        #endregion CONSTANTS

        #region Firmware To Method
        protected override void ProcessF2M(PumpDeviceSettings deviceSettingsObj, NameValueCollection FWCmds)
        {
            if (deviceSettingsObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported)
            {
                //Read value
                string value = FWCmds[PurgeActualInstr];

                // This requires an ACT:PURG value in the reply, since there is no null check
                // before Split. Only the first comma-separated field is examined.
                string[] Values = value.Split(',');

                //Parse value
                switch (Values[0])
                {
                    // Any first field other than "0" or "1" leaves PurgeOn unchanged.
                    case "0":
                        deviceSettingsObj.CapNanoPurge.PurgeOn = false;
                        break;
                    case "1":
                        {
                            deviceSettingsObj.CapNanoPurge.PurgeOn = true;
                            break;
                        }
                }
            }
        }
        #endregion

        #region Method To Firmware
        protected override void ProcessM2F(PumpDeviceSettings deviceSettingsObj, List<string> FWCmds)
        {
            if (deviceSettingsObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported)
            {
                if (deviceSettingsObj.CapNanoPurge.PurgeOn == true)
                {
                    FWCmds.Add(CapNanoPurgeInstr + " " + "1");
                }
                else
                {
                    FWCmds.Add(CapNanoPurgeInstr + " " + "0");
                }
            }
        }
        #endregion
    }
}
