/*
 * Translates the settings of the valves in the left and right slots between firmware command text
 * and the valve settings objects, in both directions. An abstract base builds every command name
 * from a slot prefix that its two subclasses supply, "VLV1" for the left valve and "VLV2" for the
 * right. Reading from the module (F2M) first builds the command names, then reads the valve lock
 * state, then parses the pressure-cluster and position-cluster replies out of a name/value
 * collection keyed by command name. Writing to the module (M2F) builds the command names and
 * appends define commands to a list, but only while settings are allowed.
 */
namespace Agilent.LCDrivers.FlexCube.ModuleAccess.ComplexInstructions
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.FlexCube.BusinessObjects;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.FWInstructionBuilder;

    #endregion

    /// <summary>
    /// Complex instructions for valve settings.
    /// </summary>
    internal abstract class DeviceSettings_ValveSettings : ComplexInstructionsBase<FlexCubeDeviceSettings>
    {
        #region Fields of FWCommands

        /// <summary>
        /// Firmware command names derived from the slot prefix. They stay null until
        /// GenerateCommands runs, and they double as the keys for looking up uploaded replies.
        /// </summary>
        private string m_queryActivePressureLimitPartnerCommand;
        private string m_queryPossiblePressureLimitPartnerCommand;
        private string m_definePressureLimitPartnerCommand;
        private string m_queryActivePositionLimitPartnerCommand;
        private string m_queryPossiblePositionLimitPartnerCommand;
        private string m_definePositionLimitPartnerCommand;
        /// <summary>
        /// Unlike the other commands, the lock query carries an extra "ACT:" in front of the
        /// prefix. Its reply is read as an integer lock state.
        /// </summary>
        private string m_valveLockedCommand;

        #endregion

        #region Fields

        /// <summary>
        /// Pattern for module identifiers of this instrument. It is rebuilt on each
        /// position-cluster upload because it depends on the valve's root configuration.
        /// </summary>
        private Regex m_deviceExpression;

        #endregion

        #region Abstract methods

        /// <summary>
        /// Slot prefix that every command name is built on. For example, "VLV1" yields "VLV1:LPLP",
        /// "VLV1:DVPM" and "ACT:VLV1:VNLL".
        /// </summary>
        protected abstract string GetPrefix();

        #endregion

        #region Private methods

        /// <summary>
        /// Must run before any field command name is read. Both ProcessValveF2M and ProcessValveM2F
        /// call it first, so the names always match the current subclass's prefix.
        /// </summary>
        private void GenerateCommands()
        {
            string prefix = this.GetPrefix();
            this.m_queryActivePressureLimitPartnerCommand = String.Format("{0}:LPLP", prefix);
            this.m_queryPossiblePressureLimitPartnerCommand = String.Format("{0}:PPLP", prefix);
            this.m_definePressureLimitPartnerCommand = String.Format("{0}:DPLP", prefix);

            this.m_queryActivePositionLimitPartnerCommand = String.Format("{0}:LVPM", prefix);
            this.m_queryPossiblePositionLimitPartnerCommand = String.Format("{0}:PVPM", prefix);
            this.m_definePositionLimitPartnerCommand = String.Format("{0}:DVPM", prefix);

            this.m_valveLockedCommand = String.Format("ACT:{0}:VNLL", prefix);
        }

        /// <summary>
        /// Writes the left valve's pressure-cluster mode as a quoted define command, in the same
        /// way as ProcessPressureClusterM2F. Both subclasses in this document override this method.
        /// </summary>
        protected override void ProcessM2F(FlexCubeDeviceSettings settingsObj, List<string> fwCmds)
        {
            ValveSettingsType valve = settingsObj.ValveLeft;

            string valveList;

            switch (valve.PressureClusterPartner.Mode)
            {
                case PressureClusterPartnerModeEnum.NONE:
                    valveList = String.Empty;
                    break;
                case PressureClusterPartnerModeEnum.AUTO:
                    valveList = "AUTO";
                    break;
                case PressureClusterPartnerModeEnum.MANUAL:
                    valveList = GetSelectedPumpsFWParam(valve.PressureClusterPartner.PossiblePressureClusterPartners);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(String.Format("unknown enum {0} received", valve.PressureClusterPartner.Mode));
            }

            fwCmds.Add(this.m_definePressureLimitPartnerCommand + " \"" + valveList + "\"");
        }

        /// <summary>
        /// Joins the module identifiers of the selected pumps with ';' in enumeration order. For
        /// example, A selected, B not and C selected gives "A;C". No selection or an empty sequence
        /// gives "".
        /// </summary>
        protected static string GetSelectedPumpsFWParam(IEnumerable<LCSelectedDeviceType> possiblePumps)
        {
            string valveList = String.Empty;
            foreach (ILCSelectedDeviceType pump in possiblePumps)
            {
                if (pump.IsSelected)
                {
                    if (!String.IsNullOrEmpty(valveList))
                    {
                        valveList += ";";
                    }
                    valveList += pump.ModuleIdentifier;
                }
            }

            return valveList;
        }

        /// <summary>
        /// Same joining rule as GetSelectedPumpsFWParam, applied to cluster partners that are
        /// flagged as selected.
        /// </summary>
        protected static string GetSelectedValvesFWParam(IEnumerable<LCClusterPartnerType> possibleValves)
        {
            string valveList = String.Empty;
            foreach (ILCClusterPartnerType valve in possibleValves)
            {
                if (valve.IsSelected)
                {
                    if (!String.IsNullOrEmpty(valveList))
                    {
                        valveList += ";";
                    }
                    valveList += valve.ModuleIdentifier;
                }
            }

            return valveList;
        }
        #endregion
        #region module2front

        /// <summary>
        /// Reads the module state into the valve object. It builds the command names first because
        /// the reply lookups are keyed by them.
        /// </summary>
        protected void ProcessValveF2M(ValveSettingsType valve, NameValueCollection fwCmds)
        {
            this.GenerateCommands();

            // A missing lock entry converts to 0 and so counts as unlocked. Non-numeric text makes
            // Convert throw.
            int lockedState = Convert.ToInt32(fwCmds[this.m_valveLockedCommand], CultureInfo.InvariantCulture);
            // Lock states 1 and 2 block writing settings. Every other value allows it, and
            // ProcessValveM2F checks this flag.
            switch (lockedState)
            {
                case 1:
                case 2:
                    valve.SetSettingsAllowed = false;
                    break;
                default:
                    valve.SetSettingsAllowed = true;
                    break;
            }
            this.ProcessPressureClusterF2M(valve, fwCmds);
            this.ProcessPositionClusterF2M(valve, fwCmds);
        }

        /// <summary>
        /// Emits nothing at all for a valve whose settings are not allowed. Otherwise it appends
        /// one pressure define command followed by one position define command.
        /// </summary>
        protected void ProcessValveM2F(ValveSettingsType valve, List<string> fwCmds)
        {
            if (!valve.SetSettingsAllowed)
            {
                return;
            }

            this.GenerateCommands();

            this.ProcessPressureClusterM2F(valve, fwCmds);
            this.ProcessPositionClusterM2F(valve, fwCmds);
        }

        /// <summary>
        /// Needs all three position replies: possible, active and defined. Any missing one throws
        /// InvalidOperationException. Possible partners are rebuilt from scratch, and each entry is
        /// flagged selected if it appears in the defined list and active if it appears in the
        /// active list.
        /// </summary>
        protected void ProcessPositionClusterF2M(ValveSettingsType valve, NameValueCollection fwCmds)
        {
            // Matches module type, a colon, the serial number, then at least one letter, digit or
            // hyphen. With type "T" and serial "S1", "T:S1-2" matches but "T:S1" alone does not.
            // Both values go into the pattern unescaped.
            this.m_deviceExpression =
                new Regex(String.Format(@"{0}:{1}[A-Za-z0-9-]+",
                                        valve.Root.Configuration.ModuleType,
                                        valve.Root.Configuration.SerialNumber));

            string commandContent = fwCmds[this.m_queryPossiblePositionLimitPartnerCommand];

            if (commandContent == null)
            {
                throw new InvalidOperationException(String.Format("When the device supports position cluster, {0} must be uploaded", this.m_queryPossiblePositionLimitPartnerCommand));
            }

            string[] devices = RemoteServiceHelper.GetMatches(this.m_deviceExpression, commandContent).ToArray();

            commandContent = fwCmds[this.m_queryActivePositionLimitPartnerCommand];

            if (commandContent == null)
            {
                throw new InvalidOperationException(String.Format("When the device supports position cluster, {0} must be uploaded", this.m_queryActivePositionLimitPartnerCommand));
            }

            List<string> activePartners = RemoteServiceHelper.GetMatches(this.m_deviceExpression, commandContent);

            commandContent = fwCmds[this.m_definePositionLimitPartnerCommand];

            if (commandContent == null)
            {
                throw new InvalidOperationException(String.Format("When the device supports position cluster, {0} must be uploaded", this.m_definePositionLimitPartnerCommand));
            }

            List<string> selectedPartners = RemoteServiceHelper.GetMatches(this.m_deviceExpression, commandContent);

            // find missing modules
            valve.PositionClusterPartner.MissingPartners = RemoteServiceHelper.GetMissingPartners(selectedPartners, activePartners);

            valve.PositionClusterPartner.PossiblePositionClusterPartner.Clear();
            foreach (string device in devices)
            {
                ILCClusterPartnerType discoveredDevice = valve.PositionClusterPartner.AddPossibleModule(device);

                // Matched identifiers are removed from the working lists, so the leftovers are
                // only those partners that the possible list did not contain.
                if (selectedPartners.Contains(discoveredDevice.ModuleIdentifier))
                {
                    discoveredDevice.IsSelected = true;
                    selectedPartners.Remove(discoveredDevice.ModuleIdentifier);
                }

                if (activePartners.Contains(discoveredDevice.ModuleIdentifier))
                {
                    discoveredDevice.IsActive = true;
                    activePartners.Remove(discoveredDevice.ModuleIdentifier);
                }
            }

            // Defined partners that are absent from the possible list are still added as selected
            // entries, flagged active if the active list names them. Active partners that are
            // neither possible nor defined are dropped.
            foreach (string partner in selectedPartners)
            {
                ILCClusterPartnerType missingDevice = valve.PositionClusterPartner.AddPossibleModule(partner);
                missingDevice.IsSelected = true;

                if (activePartners.Contains(missingDevice.ModuleIdentifier))
                {
                    missingDevice.IsActive = true;
                    activePartners.Remove(missingDevice.ModuleIdentifier);
                }
            }
        }

        /// <summary>
        /// Writes the position define command with the quoted ';'-joined selected partners. With no
        /// selection it writes an empty pair of quotes.
        /// </summary>
        protected void ProcessPositionClusterM2F(ValveSettingsType valve, List<string> fwCmds)
        {
            string valveList = GetSelectedValvesFWParam(valve.PositionClusterPartner.PossiblePositionClusterPartner);
            fwCmds.Add(String.Format("{0} \"{1}\"", this.m_definePositionLimitPartnerCommand, valveList));
        }

        /// <summary>
        /// Parses the pressure replies by trimming quotes and splitting on ',' or ';' with empty
        /// parts removed. For example, "\"A;B,C\"" gives A, B and C. Here the active list, not the
        /// defined list, decides which entries are selected.
        /// </summary>
        protected void ProcessPressureClusterF2M(ValveSettingsType valve, NameValueCollection fwCmds)
        {
            string commandContent = fwCmds[this.m_queryPossiblePressureLimitPartnerCommand];

            if (commandContent == null)
            {
                throw new InvalidOperationException(String.Format("When the device supports pressure cluster, {0} must be uploaded", this.m_queryPossiblePressureLimitPartnerCommand));
            }

            // parse content and initalize all available valves
            string line = commandContent;
            string[] devices = line.Trim('"').Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);

            commandContent = fwCmds[this.m_queryActivePressureLimitPartnerCommand];

            if (commandContent == null)
            {
                throw new InvalidOperationException(String.Format("When the device supports pressure cluster, {0} must be uploaded", this.m_queryActivePressureLimitPartnerCommand));
            }

            line = commandContent;
            // A working copy, so that matched identifiers can be removed and the remainder found
            // afterwards.
            List<string> activePartners = new List<string>(line.Trim('"').Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries));

            valve.PressureClusterPartner.PossiblePressureClusterPartners.Clear();
            foreach (string device in devices)
            {
                ILCSelectedDeviceType discoveredDevice = valve.PressureClusterPartner.AddPossibleModule(device);

                if (activePartners.Contains(discoveredDevice.ModuleIdentifier))
                {
                    discoveredDevice.IsSelected = true;
                    activePartners.Remove(discoveredDevice.ModuleIdentifier);
                }
            }

            // parse content and mark active valves
            foreach (string device in activePartners)
            {
                ILCSelectedDeviceType missingDevice = valve.PressureClusterPartner.AddPossibleModule(device);
                missingDevice.IsSelected = true;
            }

            commandContent = fwCmds[this.m_definePressureLimitPartnerCommand];
            if (commandContent == null)
            {
                throw new InvalidOperationException(String.Format("When the device supports pressure cluster, {0} must be uploaded", this.m_definePressureLimitPartnerCommand));
            }

            line = commandContent;
            // The mode comes only from the trimmed defined reply. "" maps to NONE, "AUTO" maps to
            // AUTO, and any other text, such as a partner list, maps to MANUAL.
            switch (line.Trim('"'))
            {
                case "":
                    valve.PressureClusterPartner.Mode = PressureClusterPartnerModeEnum.NONE;
                    break;
                case "AUTO":
                    valve.PressureClusterPartner.Mode = PressureClusterPartnerModeEnum.AUTO;
                    break;
                default:
                    valve.PressureClusterPartner.Mode = PressureClusterPartnerModeEnum.MANUAL;
                    break;
            }
        }

        /// <summary>
        /// Maps the mode back to command text. NONE gives "", AUTO gives "AUTO", and MANUAL gives
        /// the selected pumps, for example "VLV1:DPLP \"P1;P2\"". An undefined enum value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected void ProcessPressureClusterM2F(ValveSettingsType valve, List<string> fwCmds)
        {
            string valveList;

            switch (valve.PressureClusterPartner.Mode)
            {
                case PressureClusterPartnerModeEnum.NONE:
                    valveList = String.Empty;
                    break;
                case PressureClusterPartnerModeEnum.AUTO:
                    valveList = "AUTO";
                    break;
                case PressureClusterPartnerModeEnum.MANUAL:
                    valveList = GetSelectedPumpsFWParam(valve.PressureClusterPartner.PossiblePressureClusterPartners);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(String.Format("unknown enum {0} received", valve.PressureClusterPartner.Mode));
            }

            fwCmds.Add(this.m_definePressureLimitPartnerCommand + " \"" + valveList + "\"");
        }
        #endregion
    }

    /// <summary>
    /// The settigns for valve in left slot.
    /// </summary>
    internal class DeviceSettings_ValveSettingsLeft : DeviceSettings_ValveSettings
    {
        #region Methods

        protected override string GetPrefix()
        {
            return "VLV1";
        }

        #endregion

        #region Methods of ComplexInstructionsBase

        /// <summary>
        /// Skips the upload entirely when the settings object carries no left valve.
        /// </summary>
        protected override void ProcessF2M(FlexCubeDeviceSettings settingsObj, NameValueCollection fwCmds)
        {
            if (settingsObj.ValveLeftSpecified)
                ProcessValveF2M(settingsObj.ValveLeft, fwCmds);
        }

        /// <summary>
        /// Adds no commands when the settings object carries no left valve.
        /// </summary>
        protected override void ProcessM2F(FlexCubeDeviceSettings settingsObj, List<string> fwCmds)
        {
            if (settingsObj.ValveLeftSpecified)
                ProcessValveM2F(settingsObj.ValveLeft, fwCmds);
        }

        #endregion
    }

    /// <summary>
    /// The settings of valve in right slot.
    /// </summary>
    internal class DeviceSettings_ValveSettingsRight : DeviceSettings_ValveSettings
    {
        #region Methods

        protected override string GetPrefix()
        {
            return "VLV2";
        }

        #endregion

        #region Methods of ComplexInstructionsBase

        /// <summary>
        /// Skips the upload entirely when the settings object carries no right valve.
        /// </summary>
        protected override void ProcessF2M(FlexCubeDeviceSettings settingsObj, NameValueCollection fwCmds)
        {
            if (settingsObj.ValveRightSpecified)
                ProcessValveF2M(settingsObj.ValveRight, fwCmds);
        }

        /// <summary>
        /// Adds no commands when the settings object carries no right valve.
        /// </summary>
        protected override void ProcessM2F(FlexCubeDeviceSettings settingsObj, List<string> fwCmds)
        {
            if (settingsObj.ValveRightSpecified)
                ProcessValveM2F(settingsObj.ValveRight, fwCmds);
        }

        #endregion
    }
}
