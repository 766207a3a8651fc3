namespace Agilent.LCDrivers.UID.ModuleAccess
{
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.UID.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;

    /// <summary>
    /// Analog in signal parameters instruction
    /// </summary>
    class AnalogInSourceParameterInstructions : ComplexInstructionsBase<UIDMethod>
    {
        private const string RangeInstructionName = "AIN:RANG";
        private const string StoreInstructionName = "AIN:STORE";

        private const string RangeInstructionFormatString = "AIN:RANG {0}, {1}";
        private const string StoreInstructionFormatString = "AIN:STORE {0}";

        /// <summary>
        /// Converts FW to Method.
        /// </summary>
        /// <param name="MethodObj">Method to be converted to.</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(UIDMethod MethodObj, NameValueCollection FWCmds)
        {
            // Range
            string aIn = FWCmds[RangeInstructionName];
            // A missing or empty range reply leaves the earlier MinValue and MaxValue as they
            // were.
            if (!string.IsNullOrEmpty(aIn))
            {
                // The reply must be exactly "min, max"; a third part or no comma is ignored.
                // Parsing uses the invariant culture, as the range command is written below.
                string[] parts = aIn.Trim().Split(new char[] { ',' });

                double minRange, maxRange;
                if (parts.Length == 2)
                {
                    // Both bounds are set only when both parse, so a half-valid reply never leaves
                    // a mixed range.
                    if (double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out minRange) && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out maxRange))
                    {
                        MethodObj.AnalogInSource.MinValue = minRange;
                        MethodObj.AnalogInSource.MaxValue = maxRange;
                    }
                }
            }

            // store
            aIn = FWCmds[StoreInstructionName]?.Trim();
            // A missing or empty store reply leaves the earlier setting as it was, like the range
            // step above.
            if (!string.IsNullOrEmpty(aIn))
            {
                int i;
                if (int.TryParse(aIn, out i))
                {
                    // Any nonzero integer means store; only 0 turns storing off.
                    MethodObj.AnalogInSource.StoreAnalogInSignal = i != 0 ? true : false ;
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
            string rangeSpec = string.Empty;
            string storeSpec = string.Empty;
            // The format string comes from the configuration for each property, and "f6" is used
            // when none is found; for example, 1.5 becomes "1.500000".
            if (!UIDModuleAccess.GetFirmwareFormatString(MethodObj.Configuration, MethodObj.AnalogInSource, nameof(MethodObj.AnalogInSource.MinValue), out rangeSpec))
            {
                rangeSpec = "f6";
            }
            if (!UIDModuleAccess.GetFirmwareFormatString(MethodObj.Configuration, MethodObj.AnalogInSource, nameof(MethodObj.AnalogInSource.MaxValue), out storeSpec))
            {
                storeSpec = "f6";
            }
            // ToString uses the invariant culture here, so the decimal separator does not follow
            // the host locale, like the parsing above.
            FWCmds.Add(string.Format(RangeInstructionFormatString,
                MethodObj.AnalogInSource.MinValue.ToString(rangeSpec, CultureInfo.InvariantCulture),
                MethodObj.AnalogInSource.MaxValue.ToString(storeSpec, CultureInfo.InvariantCulture)));
            FWCmds.Add(string.Format(StoreInstructionFormatString,
                MethodObj.AnalogInSource.StoreAnalogInSignal ? 1 : 0));
        }
    }
}
