using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.ColumnComp.ModuleAccess
{
    /// <summary>
    /// Complex Instruction for Temperature Correction
    /// </summary>
    class TemperatureCorrectionInstruction : ComplexInstructionsBase<ColumnCompMethod>
    {
        /// <summary>
        /// Instruction name for temperature correction
        /// </summary>
        private const string InstructionName = "TCOR";

        /// <summary>
        /// Processes data between firmware and method object
        /// </summary>
        /// <param name="MethodObj">The ColumnCompMethod method object</param>
        /// <param name="FWCmds">FW Commands in the form of Name-Value Collection</param>
        protected override void ProcessF2M(ColumnCompMethod MethodObj, NameValueCollection FWCmds)
        {
            string strVal = FWCmds[InstructionName];
            if (null != strVal)
            {
                // The answer is expected to be "linear,offset"; if the number of parts is not
                // exactly two, both values are ignored and left unchanged.
                string[] strValues = strVal.Split(',');
                if (strValues.Length == 2)
                {
                    MethodObj.TemperatureCorrection.Linear = Convert.ToDouble(strValues[0], CultureInfo.InvariantCulture);
                    // Invariant culture is used so a decimal point parses the same way on any
                    // system locale, for example "1.02,-0.5".
                    MethodObj.TemperatureCorrection.Offset = Convert.ToDouble(strValues[1], CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Processes data between method object firmware.
        /// </summary>
        /// <param name="MethodObj">ColumnCompMethod method object</param>
        /// <param name="FWCmds">Firmware Commands</param>
        protected override void ProcessM2F(ColumnCompMethod MethodObj, List<string> FWCmds)
        {
            if (MethodObj.TemperatureCorrectionSpecified)
            {
                // Written with invariant culture and joined by a comma, matching the format the
                // read side splits.
                FWCmds.Add(InstructionName + " " + MethodObj.TemperatureCorrection.Linear.ToString(CultureInfo.InvariantCulture) + "," + MethodObj.TemperatureCorrection.Offset.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
