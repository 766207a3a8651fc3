/*
 * Reads and writes the minimum and maximum range of a method's analog output source through the
 * REMA:RANG instruction. ProcessF2M sets both values only when the reply holds two numbers.
 * ProcessM2F writes them with the firmware format string found for each property, falling back to
 * f6, and writes nothing when no analog output source is specified.
 */
namespace Agilent.LCDrivers.UID.ModuleAccess
{
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.UID.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    /// <summary>
    /// Analog in source parameter instruction
    /// </summary>
    class AnalogOutSourceParametersInstructions : ComplexInstructionsBase<UIDMethod>
    {
        private const string InstructionName = "REMA:RANG";
        private const string InstructionFormatString = "REMA:RANG {0},{1}";

        /// <summary>
        /// Converts FW to Method.
        /// </summary>
        /// <param name="MethodObj">Method to be converted to.</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(UIDMethod MethodObj, NameValueCollection FWCmds)
        {
            // Range
            string aOut = FWCmds[InstructionName];
            if (!string.IsNullOrEmpty(aOut))
            {
                // Only a reply of exactly two comma-separated numbers, both parsable in the
                // current culture, updates the range; otherwise both values stay as they were.
                string[] parts = aOut.Trim().Split(new char[] { ',' });

                double minRange, maxRange;
                if (parts.Length == 2)
                {
                    if (double.TryParse(parts[0], out minRange) && double.TryParse(parts[1], out maxRange))
                    {
                        MethodObj.AnalogOutSource.MinValue = minRange;
                        MethodObj.AnalogOutSource.MaxValue = maxRange;
                    }
                }
            }
        }

        /// <summary>
        /// Converts Method to FW.
        /// </summary>
        /// <param name="MethodObj">Config source</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessM2F(UIDMethod MethodObj, List<string> FWCmds)
        {
            // Without a specified analog output source, no range command is added at all.
            if (MethodObj.AnalogOutSourceSpecified)
            {
                string rangeSpec = string.Empty;
                string storeSpec = string.Empty;
                // nameof yields only the member name, MinValue or MaxValue, which is looked up on
                // AnalogOutSource; if no format string is found, f6 is used.
                if (!UIDModuleAccess.GetFirmwareFormatString(MethodObj.Configuration, MethodObj.AnalogOutSource, nameof(MethodObj.AnalogInSource.MinValue), out rangeSpec))
                {
                    rangeSpec = "f6";
                }
                if (!UIDModuleAccess.GetFirmwareFormatString(MethodObj.Configuration, MethodObj.AnalogOutSource, nameof(MethodObj.AnalogInSource.MaxValue), out storeSpec))
                {
                    storeSpec = "f6";
                }
                // ToString follows the current culture here; with f6 and a point as decimal
                // separator, a range of 0 to 10 is written as REMA:RANG 0.000000,10.000000.
                FWCmds.Add(string.Format(InstructionFormatString,
                    MethodObj.AnalogOutSource.MinValue.ToString(rangeSpec),
                    MethodObj.AnalogOutSource.MaxValue.ToString(storeSpec)));
            }
        }
    }
}
