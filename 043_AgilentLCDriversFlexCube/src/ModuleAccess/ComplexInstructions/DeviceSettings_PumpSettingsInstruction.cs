/*
 * Translates pump device settings to firmware commands and back. Writing sends auto-init, then the
 * pump on/off switch, then optional timed or volume-limited pumping. Reading takes the ACT:PPMP
 * state, the flow and the actual solvent valve positions and rebuilds the PumpSettingsType.
 * Reading clears both the timed and volume flags, so those extensions are written but not restored
 * from a readback.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Collections.Specialized;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using static Agilent.LCDrivers.FlexCube.BusinessObjects.Helper;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FlexCube.ModuleAccess.ComplexInstructions
{
    public class DeviceSettings_PumpSettingsInstruction : ComplexInstructionsBase<FlexCubeDeviceSettings>
    {
        private const string PUMP_TIME_COMMAND_EXT = "PPMP:TIMB {0},{1}";
        private const string PUMP_VOLUME_COMMAND_EXT = "PPMP:VOLB {0},{1}";
        private const string PUMP_COMMAND = "PPMP {0}";
        private const string PUMP_ACTUAL_STATE_COMMAND = "ACT:PPMP";
        private const string PUMP_FLOW_COMMAND = "PPMP:FLOW";
        private const string PUMP_AUTO_INIT_COMMAND = "PPMP:AINI";
        private const string SSVA = "ACT:SSVA";
        private const string SSVB = "ACT:SSVB";

        #region M2F

        protected override void ProcessM2F(FlexCubeDeviceSettings settingsObj, List<string> fwCmds)
        {
            PumpSettingsType pump = settingsObj.Pump;
            // After a readback reported state 4, SetSettingsAllowed is false and this method adds
            // no command at all.
            if (!pump.SetSettingsAllowed) return;
            // Auto-init is always the first command, as "PPMP:AINI 1" or "PPMP:AINI 0".
            string command = String.Format("{0} {1}", PUMP_AUTO_INIT_COMMAND, pump.AutoInitialize?1:0);
            fwCmds.Add(command);
            // Switch states other than On and Off add no PPMP command.
            switch (pump.PumpSwitchState)
            {
                case PumpSwitchStateEnum.On:
                    command = String.Format(PUMP_COMMAND, 1);
                    fwCmds.Add(command);
                    break;
                case PumpSwitchStateEnum.Off:
                    command = String.Format(PUMP_COMMAND, 0);
                    fwCmds.Add(command);
                    break;
            }
            if (pump.PumpOnForTimeSpecified)
            {
                PumpOnForTimeSettingsType timeSettings = pump.PumpOnForTime;
                String typeNumber = TTPumpForHelper.GetPumpInstruction(pump);
                // The type number from TTPumpForHelper is appended as the second argument. For
                // example, an OnTime of 5 with type "2" gives "PPMP:TIMB 5,2".
                command = String.Format(CultureInfo.InvariantCulture, PUMP_TIME_COMMAND_EXT, timeSettings.OnTime, typeNumber);
                fwCmds.Add(command);
            }
            if (pump.PumpOnForVolumeSpecified)
            {
                PumpOnForVolumeSettingsType volumeSettings = pump.PumpOnForVolume;
                String typeNumber = TTPumpForHelper.GetPumpInstruction(pump);
                command = String.Format(CultureInfo.InvariantCulture, PUMP_VOLUME_COMMAND_EXT, volumeSettings.Volume, typeNumber);
                fwCmds.Add(command);
            }
        }
        #endregion M2F

        #region F2M
        protected override void ProcessF2M(FlexCubeDeviceSettings settingsObj, NameValueCollection fwCmds)
        {
            PumpSettingsType pump = settingsObj.Pump;
            // A missing ACT:PPMP readback converts to 0, so the pump reads as Off. A non-numeric
            // value throws.
            int stateValue = Convert.ToInt32(fwCmds[PUMP_ACTUAL_STATE_COMMAND], CultureInfo.InvariantCulture);
            // The first two slots are left empty, so the helper receives only the flow and the two
            // actual valve positions, at indices 2 to 4.
            string[] pumpTTdata = { String.Empty,
                                    String.Empty,
                                    fwCmds[PUMP_FLOW_COMMAND],
                                    fwCmds[SSVA],
                                    fwCmds[SSVB]};
            TTPumpForHelper.SetITTPumpForData(pumpTTdata, pump);
            // Any auto-init value other than "0" reads as enabled, and that includes a missing
            // one.
            pump.AutoInitialize = (fwCmds[PUMP_AUTO_INIT_COMMAND] != "0");
            // Any nonzero state, including 2, 3 or 4, counts as switched on. PumpActualState below
            // keeps the finer distinction.
            pump.PumpSwitchState = (stateValue != 0) ? PumpSwitchStateEnum.On : PumpSwitchStateEnum.Off;
            // Writes are re-enabled on every readback, and only state 4 turns them off again.
            pump.SetSettingsAllowed = true;
            // A state outside 0 to 4 leaves PumpActualState unchanged.
            switch (stateValue)
            {
                case 0:
                    pump.PumpActualState = PumpSwitchStateEnum.Off;
                    break;
                case 1:
                    pump.PumpActualState = PumpSwitchStateEnum.On;
                    break;
                case 2:
                    pump.PumpActualState = PumpSwitchStateEnum.SolventValveSwitching;
                    break;
                case 3:
                    pump.PumpActualState = PumpSwitchStateEnum.PumpIntializing;
                    break;
                case 4:
                    pump.PumpActualState = PumpSwitchStateEnum.InvalidMethod;
                    pump.SetSettingsAllowed = false;
                    break;
            }
            pump.PumpOnForTimeSpecified = false;
            pump.PumpOnForVolumeSpecified = false;
        }
        #endregion F2M
    }
}
