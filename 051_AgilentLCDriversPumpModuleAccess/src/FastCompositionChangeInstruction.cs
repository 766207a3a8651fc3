namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.Pump.BusinessObjects;

    /// <summary>
    /// This class is responsible to convert FW instructions associated with the Fast Composition Change to configuration object
    /// and convert Fast Composition Change object to FW instructions.
    /// </summary>
    internal class FastCompositionChangeInstruction : ComplexInstructionsBase<PumpConfig>
    {
        #region Constants
        /// <summary>
        /// The Instruction for Fast Composition Change.
        /// </summary>
        private const string FastCompositionChangeInstr = "FCC";

        /// <summary>
        /// The FastCompositionChange format string.
        /// </summary>
        private const string FastCompositionChangeFormatString = "FCC {0},{1}";
        #endregion

        #region Override methods
        /// <summary>
        /// Convert the passed firmware commands to PumpConfig Compatible Object
        /// </summary>
        /// <param name="configObj">The object of PumpConfig Class to be updated</param>
        /// <param name="fwCmds">a collection of firmware commands</param>
        protected override void ProcessF2M(PumpConfig configObj, NameValueCollection fwCmds)
        {
            if (configObj.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
            {
                // FCC is read only when the device supports fast composition change.
                string fastCompositionChnage = fwCmds[FastCompositionChangeInstr];

                if (!string.IsNullOrEmpty(fastCompositionChnage))
                {
                    // FCC is expected as "flushTime,condTime". A missing second token makes the
                    // index throw.
                    string[] strArr = fastCompositionChnage.Split(new[] { ',' });

                    configObj.FastCompositionChange.FlushTime = Convert.ToDouble(strArr[0], CultureInfo.InvariantCulture);
                    configObj.FastCompositionChange.CondTime = Convert.ToDouble(strArr[1], CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Converts  PumpConfig Compatible Object into a collection of firmware commands.
        /// </summary>
        /// <param name="configObj">The object of PumpConfig Class to be converted</param>
        /// <param name="FWCmds">Generic collection of firmware commands</param>
        protected override void ProcessM2F(PumpConfig configObj, List<string> FWCmds)
        {
            if (configObj.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported
                && configObj.FastCompositionChangeSpecified == true)
            {
                // The times are formatted with the invariant culture, as ProcessF2M parses them
                // with the invariant culture.
                string fastCompositionChange = string.Format(CultureInfo.InvariantCulture, FastCompositionChangeFormatString, configObj.FastCompositionChange.FlushTime, configObj.FastCompositionChange.CondTime);
                FWCmds.Add(fastCompositionChange);
            }
        }
        #endregion
    }
}
