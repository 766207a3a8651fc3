/*
 * Reads from firmware replies the list of analog output sources a module offers, and the one
 * currently selected, into a UIDConfig, and writes the selection back. ProcessF2M first rebuilds
 * AvailableAnalogOutSources from all REMANAOUT values, then clears the selected source and tries
 * to select the one named in the REMA:SRC reply. Entries that do not parse are skipped, and
 * exceptions from the config object are logged as warnings instead of being passed on. ProcessM2F
 * sends either the selected source or a fixed reset command, depending on
 * AnalogOutSourceSpecified.
 */
namespace Agilent.LCDrivers.UID.ModuleAccess
{
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.UID.BusinessObjects;
    using Agilent.Shared.CustomEnterpriseLogging;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    /// <summary>
    /// Analog in source instruction
    /// </summary>
    class AnalogOutSourceInstructions : ComplexInstructionsBase<UIDConfig>
    {
        /// <summary>
        /// Key of the selection reply, which is read as a quoted type:name part and a signal number
        /// separated by a comma.
        /// </summary>
        private const string InstructionName = "REMA:SRC";
        /// <summary>
        /// Sent when no source is specified: an empty quoted source with signal number 0.
        /// </summary>
        private const string InstructionReset = "REMA:SRC \"\",0";
        /// <summary>
        /// Puts module type and serial number inside the quotes, then the signal number; type A,
        /// serial B and signal 2 give REMA:SRC "A:B",2.
        /// </summary>
        private const string InstructionFormatString = "REMA:SRC \"{0}:{1}\",{2}";
        /// <summary>
        /// Key of the reply listing the available sources; it can carry several values, one per
        /// source.
        /// </summary>
        private const string ListInstructionName = "REMANAOUT";

        /// <summary>
        /// Converts FW to Method.
        /// </summary>
        /// <param name="ConfigObj">configObj to be converted to.</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(UIDConfig ConfigObj, NameValueCollection FWCmds)
        {
            // List of available analog out sources
            string[] ainStrings = FWCmds.GetValues(ListInstructionName);
            // The list is cleared even when no REMANAOUT values arrive, so an empty or missing
            // reply leaves no available sources.
            ConfigObj.AvailableAnalogOutSources.Clear();
            if (ainStrings != null && ainStrings.Length > 0)
            {
                foreach (string ainString in ainStrings)
                {
                    if (!string.IsNullOrEmpty(ainString))
                    {
                        string[] parts = ainString.Split(new char[] { ',' });
                        // A source entry needs exactly seven comma-separated parts: quoted
                        // type:name, signal number, serial number, unit, lower limit, upper limit
                        // and step. Entries with any other count are dropped without a log.
                        if (parts.Length == 7)
                        {
                            string moduleType = string.Empty;
                            string signalName = string.Empty;
                            string serialNumber = string.Empty;
                            string unitName = string.Empty;

                            if (!string.IsNullOrEmpty(parts[0]))
                            {
                                // Quotes are trimmed before splitting on the colon, and the entry
                                // is kept only if this gives exactly two non-empty parts.
                                string[] modTypeAndSigName = parts[0].Trim(new char[] { '"' }).Split(new char[] {':'});
                                if (modTypeAndSigName.Length == 2 &&
                                    !string.IsNullOrEmpty(modTypeAndSigName[0]) &&
                                    !string.IsNullOrEmpty(modTypeAndSigName[1]))
                                {
                                    moduleType = modTypeAndSigName[0];
                                    signalName = modTypeAndSigName[1];

                                    int signalNumber;
                                    // A signal number that is not an integer drops the whole
                                    // entry.
                                    if (int.TryParse(parts[1], out signalNumber))
                                    {
                                        serialNumber = parts[2];
                                        unitName = parts[3];

                                        double lowerLimit;
                                        double upperLimit;
                                        double step;

                                        // A limit or step that does not parse in the current
                                        // culture falls back to the device's AnalogOutSourceLimits
                                        // value, so one bad number does not drop the entry.
                                        if (!double.TryParse(parts[4], out lowerLimit))
                                        {
                                            lowerLimit = ConfigObj.DeviceCapability.SupportedUIDCapabilities.AnalogOutSourceLimits.LowerLimit;
                                        }
                                        if (!double.TryParse(parts[5], out upperLimit))
                                        {
                                            upperLimit = ConfigObj.DeviceCapability.SupportedUIDCapabilities.AnalogOutSourceLimits.UpperLimit;
                                        }
                                        if (!double.TryParse(parts[6], out step))
                                        {
                                            step = ConfigObj.DeviceCapability.SupportedUIDCapabilities.AnalogOutSourceLimits.Step;
                                        }

                                        // A failed add is logged together with the raw entry, and
                                        // parsing goes on with the next source.
                                        try
                                        {
                                            ConfigObj.AddAvailableAnalogOutSource(moduleType, signalName, signalNumber, serialNumber, unitName, lowerLimit, upperLimit, step);
                                        }
                                        catch (Exception e)
                                        {
                                            CustomLogger.AddWarningLog(string.Format("Adding new Analog Out Source failed {0} {1}", ainString, e.Message), LoggingPriorities.Medium);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Runs after the available list is rebuilt; clearing first means a missing or
            // malformed REMA:SRC reply leaves no source selected.
            ConfigObj.AnalogOutSource.ClearAnalogOutSource();

            string strAout = FWCmds[InstructionName];
            bool bSelectedAnalogOutSource = false;
            if (!string.IsNullOrEmpty(strAout))
            {
                string[] parts = strAout.Split(new char[] { ',' });
                // Uses the same type:name rule as the list entries, but the reply has only two
                // parts: the quoted source and the signal number.
                if (parts.Length == 2)
				{
					if (!string.IsNullOrEmpty(parts[0]))
					{
						string[] modTypeAndSigName = parts[0].Trim(new char[] { '"' }).Split(new char[] {':'});
						if (modTypeAndSigName.Length == 2 &&
							!string.IsNullOrEmpty(modTypeAndSigName[0]) &&
							!string.IsNullOrEmpty(modTypeAndSigName[1]))
						{
							int signalNumber;
							if (int.TryParse(parts[1], out signalNumber))
							{
								try
								{
									ConfigObj.SelectAnalogOutSource(modTypeAndSigName[0], 
										modTypeAndSigName[1], 
										signalNumber);
                                    bSelectedAnalogOutSource = true;
								}
								catch (Exception e)
								{
									CustomLogger.AddWarningLog(string.Format("Upload of selected analog out source failed {0} {1}", strAout, e.Message), LoggingPriorities.Medium);
								}
							}
						}
					}
				}
            }
            // Reached when parsing failed or SelectAnalogOutSource threw, so in every failing case
            // the source ends up cleared.
            if (!bSelectedAnalogOutSource)
			{
				ConfigObj.AnalogOutSource.ClearAnalogOutSource();
			}
        }

        /// <summary>
        /// Converts Method to FW.
        /// </summary>
        /// <param name="ConfigObj">Config source</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessM2F(UIDConfig ConfigObj, List<string> FWCmds)
        {
            // Only a specified source is written; otherwise the fixed reset command is added
            // instead.
            if (ConfigObj.AnalogOutSourceSpecified)
            {
                FWCmds.Add(string.Format(InstructionFormatString,
                    ConfigObj.AnalogOutSource.SourceModuleType,
                    ConfigObj.AnalogOutSource.SerialNumber,
                    ConfigObj.AnalogOutSource.SignalNumber));
            }
            else
            {
                FWCmds.Add(InstructionReset);
            }
        }
    }
}
