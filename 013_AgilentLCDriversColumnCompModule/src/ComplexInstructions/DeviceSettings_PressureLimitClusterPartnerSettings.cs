/*
 * Exchanges pressure-limit cluster partner settings between the firmware and
 * ColumnCompDeviceSettings, but only when the device capability reports cluster partner support.
 * On upload, three responses must all be present, or an InvalidOperationException is thrown: PPLP
 * lists the possible partners, LPLP the active ones, and DPLP the defined mode. ProcessF2M
 * rebuilds the possible-partner list with selection flags and then sets Mode from the DPLP text.
 * On download, ProcessM2F sends only a quoted DPLP value, which is empty for None, AUTO for Auto,
 * or the selected module identifiers joined by semicolons.
 */
namespace Agilent.LCDrivers.ColumnComp.ModuleAccess.ComplexInstructions
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    using Agilent.LCDrivers.ColumnComp.BusinessObjects;
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.LCBaseBO;

    internal class DeviceSettings_PressureLimitClusterPartnerSettings : ComplexInstructionsBase<ColumnCompDeviceSettings>
    {
        private const string DEFINE_PRESSURE_LIMIT_PARTNER_COMMAND = "DPLP";
        private const string QUERY_ACTIVE_PRESSURE_LIMIT_PARTNER_COMMAND = "LPLP";
        private const string QUERY_POSSIBLE_PRESSURE_LIMIT_PARTNER_COMMAND = "PPLP";
        
        protected override void ProcessF2M(ColumnCompDeviceSettings methodObj, NameValueCollection fwCmds)
        {
            // For devices without cluster partner support, PressureClusterPartner is left
            // untouched and none of the three queries is required.
            if (!((IColumnCompDeviceCapability)methodObj.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsPressureClusterPartnerSupported)
            {
                return;
            }

            var fwStrVal = fwCmds[QUERY_POSSIBLE_PRESSURE_LIMIT_PARTNER_COMMAND];
            if (fwStrVal == null)
            {
                throw new InvalidOperationException(string.Format("When the device supports pressure cluster, {0} must be uploaded",
                    QUERY_POSSIBLE_PRESSURE_LIMIT_PARTNER_COMMAND));
            }

            // Surrounding double quotes are stripped, and both comma and semicolon act as
            // separators, with empty entries dropped; for example, "A,B;;C" yields A, B and C.
            var possiblePressureClusterPartners = fwStrVal.Trim('"').Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);

            fwStrVal = fwCmds[QUERY_ACTIVE_PRESSURE_LIMIT_PARTNER_COMMAND];
            if (fwStrVal == null)
            {
                throw new InvalidOperationException(string.Format("When the device supports pressure cluster, {0} must be uploaded",
                    QUERY_ACTIVE_PRESSURE_LIMIT_PARTNER_COMMAND));
            }

            // This is kept as a mutable List so that each matched entry can be removed, leaving
            // only the active partners that PPLP did not list.
            var activePressureClusterPartners = new List<string>(fwStrVal.Trim('"')
                .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries));

            // Clearing first keeps repeated uploads from piling up entries in the possible-partner
            // list.
            methodObj.PressureClusterPartner.PossiblePressureClusterPartners.Clear();
            foreach (var possibleModuleId in possiblePressureClusterPartners)
            {
                // The match uses the ModuleIdentifier returned by AddPossibleModule rather than
                // the raw string, so the two must agree for a partner to be marked as selected.
                var pfcType = methodObj.PressureClusterPartner.AddPossibleModule(possibleModuleId);
                if (!activePressureClusterPartners.Contains(pfcType.ModuleIdentifier))
                {
                    continue;
                }

                pfcType.IsSelected = true;
                // Remove deletes only the first occurrence, so an identifier repeated in LPLP
                // leaves a copy behind, and that copy is added again by the loop below.
                activePressureClusterPartners.Remove(pfcType.ModuleIdentifier);
            }

            //Now take care of not possible PFCs.
            foreach (var possibleModuleId in activePressureClusterPartners)
            {
                // Active partners missing from PPLP are still added and marked as selected, so the
                // firmware's active selection is kept and is sent back on download.
                var pfcType = methodObj.PressureClusterPartner.AddPossibleModule(possibleModuleId);
                pfcType.IsSelected = true;
            }

            fwStrVal = fwCmds[DEFINE_PRESSURE_LIMIT_PARTNER_COMMAND];
            if (fwStrVal == null)
            {
                throw new InvalidOperationException(string.Format("When the device supports pressure cluster, {0} must be uploaded",
                    DEFINE_PRESSURE_LIMIT_PARTNER_COMMAND));
            }

            // Empty text, including a quoted "", means None, and exactly AUTO (case-sensitive)
            // means Auto. Any other text, such as a list of identifiers, means UseExternal; the
            // selected identifiers themselves are taken from LPLP, not from DPLP.
            switch (fwStrVal.Trim('"'))
            {
                case "":
                    methodObj.PressureClusterPartner.Mode = PressureClusterPartnerModeEnum.None;
                    break;
                case "AUTO":
                    methodObj.PressureClusterPartner.Mode = PressureClusterPartnerModeEnum.Auto;
                    break;
                default:
                    methodObj.PressureClusterPartner.Mode = PressureClusterPartnerModeEnum.UseExternal;
                    break;
            }
        }

        protected override void ProcessM2F(ColumnCompDeviceSettings methodObj, List<string> fwCmds)
        {
            if (!((IColumnCompDeviceCapability)methodObj.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsPressureClusterPartnerSupported)
            {
                return;
            }

            string fwStrVal;
            // Only the mode and the selected partners are sent back; the PPLP and LPLP queries
            // have no download counterpart.
            switch (methodObj.PressureClusterPartner.Mode)
            {
                case PressureClusterPartnerModeEnum.UseExternal:
                    fwStrVal = GetSelectedPumpsFWParam(methodObj.PressureClusterPartner.PossiblePressureClusterPartners);
                    break;
                case PressureClusterPartnerModeEnum.Auto:
                    fwStrVal = "AUTO";
                    break;
                case PressureClusterPartnerModeEnum.None:
                    fwStrVal = string.Empty;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown enum {0} received", methodObj.PressureClusterPartner.Mode));
            }

            // The value is always wrapped in double quotes, so None is sent as DPLP "" and Auto as
            // DPLP "AUTO", which are the forms the upload switch recognises.
            fwCmds.Add(string.Format("{0} \"{1}\"", DEFINE_PRESSURE_LIMIT_PARTNER_COMMAND, fwStrVal));
        }

        /// <summary>
        /// Joins the identifiers of the selected devices with ';' in enumeration order. With A and
        /// C selected out of A, B and C, it returns A;C; with none selected, it returns an empty
        /// string, which an upload of DPLP would read back as None rather than UseExternal.
        /// </summary>
        private static string GetSelectedPumpsFWParam(IEnumerable<LCSelectedDeviceType> possiblePumps)
        {
            var retVal = string.Empty;
            foreach (var selectedDeviceType in possiblePumps)
            {
                if (!selectedDeviceType.IsSelected)
                {
                    continue;
                }

                if (!string.IsNullOrEmpty(retVal))
                {
                    retVal += ";";
                }

                retVal += selectedDeviceType.ModuleIdentifier;
            }

            return retVal;
        }
    }
}
