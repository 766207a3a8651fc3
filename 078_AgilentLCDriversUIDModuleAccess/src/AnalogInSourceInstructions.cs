namespace Agilent.LCDrivers.UID.ModuleAccess
{
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.UID.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    /// <summary>
    /// Analog in signal unit instruction
    /// </summary>
    class AnalogInSourceInstructions : ComplexInstructionsBase<UIDConfig>
    {
        private const string InstructionName = "AIN:UNIT";
        private const string InstructionFormatString = "AIN:UNIT \"{0}\"";

        /// <summary>
        /// Converts FW to Method.
        /// </summary>
        /// <param name="ConfigObj">configObj to be converted to.</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(UIDConfig ConfigObj, NameValueCollection FWCmds)
        {
            // The indexer returns null when AIN:UNIT is absent, so Trim throws; the reply must
            // always carry this key.
            string aUnit = FWCmds[InstructionName].Trim(new char[] { '"' });
            if (!string.IsNullOrEmpty(aUnit))
            {
                // Surrounding quotes are stripped, so "\"mV\"" is stored as mV; an empty or
                // all-quote value is stored as the empty string.
                ConfigObj.AnalogInSource.AnalogInSignalUnit = aUnit;
            }
            else
            {
                ConfigObj.AnalogInSource.AnalogInSignalUnit = string.Empty;
            }
        }

        /// <summary>
        /// Converts Method to FW.
        /// </summary>
        /// <param name="ConfigObj">Config source</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessM2F(UIDConfig ConfigObj, List<string> FWCmds)
        {
            // The unit is written inside quotes without escaping, so a unit that contains a quote
            // makes the command malformed.
            FWCmds.Add(string.Format(InstructionFormatString,
                ConfigObj.AnalogInSource.AnalogInSignalUnit));
        }
    }
}
