using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    /// <summary>
    /// Defines the complex Current instruction translation.
    /// </summary>
    class CurrentInstruction : ComplexInstructionsBase<CEMethod>
    {
        #region Private Data Members

        /// <summary>
        /// The name of the Current firmware command.
        /// </summary>
        private const string InstructionName = "CURR";                
        
        #endregion

        #region Overriden methods

        /// <summary>
        /// Overriden. Implements the mechanics of converting the instruction values from the firmware
        /// format to the method object. 
        /// </summary>
        /// <param name="MethodObj">The method object to be updated.</param>
        /// <param name="fwCmds">The instructions from the firmware to be converted to method object format.</param>
        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection fwCmds)
        {
            // detrmine if the firmware command exists first.
            string instructionData = fwCmds[InstructionName];

            // A missing reply leaves CurrentValue unchanged, so an earlier value or default
            // survives.
            if (instructionData != null)
            {
                // Invariant culture keeps the decimal point fixed whatever the host locale is;
                // text that is not a number throws here.
                double instructionValue = Convert.ToDouble(instructionData, CultureInfo.InvariantCulture);
                MethodObj.Current.CurrentValue = instructionValue;
            }
        }

        /// <summary>
        /// Overriden. Implements the mechanics of converting the instruction values from the method
        /// object format to the firmware format. 
        /// </summary>
        /// <param name="MethodObj">The method object to be translated.</param>
        /// <param name="FWCmds">The instructions to send to the firmware.</param>
        protected override void ProcessM2F(CEMethod MethodObj, List<String> FWCmds)
        {
            // Always one line with two decimals and invariant culture, e.g. 12.345 becomes "CURR
            // 12.35" (rounded, not truncated) and 50 becomes "CURR 50.00".
            FWCmds.Add("CURR " + String.Format(CultureInfo.InvariantCulture, "{0:f2}", MethodObj.Current.CurrentValue));
            
        }
        #endregion

    }
}
