using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.ModuleAccess.ComplexInstructions
{
    /// <summary>
    /// Complex Instruction for Pressure Limit Cluster Partner
    /// </summary>
    class DeviceSettings_PressureLimitClusterPartnerSettings : ComplexInstructionsBase<ValveDeviceSettings>
    {
        /// <summary>
        /// DPLP value in FW command DPLP
        /// </summary>
        const string DEFINE_PRESSURE_LIMIT_PARTNER_COMMAND = "DPLP";

        /// <summary>
        /// LPLP value in FW command LPLP
        /// </summary>
        const string QUERY_ACTIVE_PRESSURE_LIMIT_PARTNER_COMMAND = "LPLP";
        /// <summary>
        /// PPLP value in FW command PPLP
        /// </summary>
        const string QUERY_POSSIBLE_PRESSURE_LIMIT_PARTNER_COMMAND = "PPLP";

        /// <summary>
        /// Parses FWCmds into MethodObj.
        /// </summary>
        /// <param name="methodObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessF2M(ValveDeviceSettings methodObj, NameValueCollection fwCmds)
        {
            // Without the capability none of the PPLP, LPLP or DPLP values is read, and the
            // partner list and mode keep whatever they held before.
            if (!methodObj.Configuration.DeviceCapability.SupportedValveCapabilities.IsPressureClusterPartnerSupported)
            {
                return;
            }

            string paramName = QUERY_POSSIBLE_PRESSURE_LIMIT_PARTNER_COMMAND;

            // read in all of the possible pumps
            var fwCmd = fwCmds[QUERY_POSSIBLE_PRESSURE_LIMIT_PARTNER_COMMAND];
            // Once the capability is present, a missing PPLP upload is an error rather than an
            // empty list.
            if (fwCmd == null)
            {
                throw new InvalidOperationException(string.Format("When the device supports pressure cluster, {0} must be uploaded", paramName));
            }

            var str = fwCmd;
            // Surrounding quotes are stripped, and either comma or semicolon separates entries, so
            // "P1,P2;P3" yields three pumps and empty entries are dropped.
            var possiblePumps = str.Trim(new char[] { '\"' }).Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);

            paramName = QUERY_ACTIVE_PRESSURE_LIMIT_PARTNER_COMMAND;
            // read in all of the active pumps
            fwCmd = fwCmds[QUERY_ACTIVE_PRESSURE_LIMIT_PARTNER_COMMAND];
            if (fwCmd == null)
            {
                throw new InvalidOperationException(string.Format("When the device supports pressure cluster, {0} must be uploaded", paramName));
            }

            str = fwCmd;
            // This is a mutable list because matched pumps are removed from it during the merge
            // below.
            var activePumps = new List<string>(str.Trim(new char[] { '\"' }).Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries));

            // The list is rebuilt from scratch on each upload, so earlier entries never survive.
            methodObj.PressureClusterPartner.PossiblePressureClusterPartners.Clear();

            // go through and merge thems together
            foreach (var pump in possiblePumps)
            {
                var module = methodObj.PressureClusterPartner.AddPossibleModule(pump);
                if (activePumps.Contains(module.ModuleIdentifier))
                {
                    module.IsSelected = true;
                    // Removing the match leaves only active pumps that were not also listed as
                    // possible.
                    activePumps.Remove(module.ModuleIdentifier);
                }
            }

            // add whatever is left of the active pumps list
            foreach (var pump in activePumps)
            {
                // An active pump missing from the possible list is still added, and selected, so
                // no active partner is lost.
                var module = methodObj.PressureClusterPartner.AddPossibleModule(pump);
                module.IsSelected = true;
            }

            // get the mode
            paramName = DEFINE_PRESSURE_LIMIT_PARTNER_COMMAND;
            fwCmd = fwCmds[DEFINE_PRESSURE_LIMIT_PARTNER_COMMAND];
            if (fwCmd == null)
            {
                throw new InvalidOperationException(string.Format("When the device supports pressure cluster, {0} must be uploaded", paramName));
            }

            str = fwCmd;
            str = str.Trim(new char[] { '\"' });
            // An empty quoted value means Manual, the literal AUTO means Auto, and any other text
            // (a pump list) means Selection.
            switch (str)
            {
                case "":
                    // note that we cannot query devices off network, so hope that they have selected the correct mode otherwise uGain with a timetable valve may inaccurately calculate optimum mod pressure
                    methodObj.PressureClusterPartner.Mode = PressureClusterPartnerModeEnum.Off;
                    break;
                case "AUTO":
                    methodObj.PressureClusterPartner.Mode = PressureClusterPartnerModeEnum.Auto;
                    break;
                default:
                    methodObj.PressureClusterPartner.Mode = PressureClusterPartnerModeEnum.UseSelected;
                    break;
            }
        }

        /// <summary>
        /// process method to the parameter
        /// </summary>
        /// <param name="methodObj">method</param>
        /// <param name="fwCmds">parameters</param>
        protected override void ProcessM2F(ValveDeviceSettings methodObj, List<string> fwCmds)
        {
            // if it isn't supported, then don't do anything.
            if (!methodObj.Configuration.DeviceCapability.SupportedValveCapabilities.IsPressureClusterPartnerSupported)
            {
                return;
            }

            // Only use the selected pumps to send to the Valve, which is the reason for the GetSelectedPumpsFWParam 
            string param;
            // Manual and Auto send a fixed value, and only Selection sends the pump list, which
            // matches the three cases read back in ProcessF2M.
            switch (methodObj.PressureClusterPartner.Mode)
            {
                case PressureClusterPartnerModeEnum.Off:
                    param = string.Empty;
                    break;
                case PressureClusterPartnerModeEnum.Auto:
                    param = "AUTO";
                    break;
                case PressureClusterPartnerModeEnum.UseSelected:
                    param = GetSelectedPumpsFWParam(methodObj.PressureClusterPartner.PossiblePressureClusterPartners);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(String.Format("unknown enum {0} received", methodObj.PressureClusterPartner.Mode));
            }

            // The value is always quoted, so Manual sends DPLP "" and a selection sends something
            // like DPLP "P1;P3".
            fwCmds.Add(DEFINE_PRESSURE_LIMIT_PARTNER_COMMAND + " \"" + param + "\"");
        }

        /// <summary>
        /// get selected Pump Parameters
        /// </summary>
        /// <param name="possiblePumps">all possible pumps</param>
        /// <returns>a string that contains all of the possible pumps in the form what the valve expects</returns>
        static string GetSelectedPumpsFWParam(IEnumerable<LCSelectedDeviceType> possiblePumps)
        {
            string param = string.Empty;
            foreach (var pump in possiblePumps)
            {
                if (pump.IsSelected)
                {
                    // Semicolons go only between identifiers, and with no selected pumps the
                    // result is an empty string, which reads back as Manual.
                    if (!string.IsNullOrEmpty(param))
                    {
                        param += ";";
                    }
                    param += pump.ModuleIdentifier;
                }
            }

            return param;
        }
    }
}
