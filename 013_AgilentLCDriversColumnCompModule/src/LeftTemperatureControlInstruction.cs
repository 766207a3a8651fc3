using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.ColumnComp.ModuleAccess
{
    /// <summary>
    /// Complex Instruction for Left Temperature Control
    /// </summary>
    class LeftTemperatureControlInstruction : ComplexInstructionsBase<ColumnCompMethod>
    {
        /// <summary>
        /// Instruction name for temperature
        /// </summary>
        private const string InstrTemp = "TEMP";
        
        /// <summary>
        /// Instruction name for temperature remote
        /// </summary>
        private const string InstrTempRemote = "LRT";
        
        /// <summary>
        /// Instruction name for separate mode
        /// </summary>
        private const string InstrSepMode = "SEP";
        
        /// <summary>
        /// Instruction name for not ready temperature
        /// </summary>
        private const string InstrTempNotReady = "LRDD";

        /// <summary>
        /// Processes data between firmware and method object
        /// </summary>
        /// <param name="MethodObj">The ColumnCompMethod method object</param>
        /// <param name="FWCmds">FW Commands in the form of Name-Value Collection</param>
        protected override void ProcessF2M(ColumnCompMethod MethodObj, NameValueCollection FWCmds)
        {
            //initialize default values
            MethodObj.LeftTemperatureControl.Temperature = (MethodObj.Default as ColumnCompMethod).LeftTemperatureControl.Temperature;

            // Passes false, so the left side never reads SEP and can never become Combined.
            TemperatureControlHelper.ProcessF2M(InstrTemp, InstrTempRemote, InstrSepMode, InstrTempNotReady, FWCmds, false, MethodObj.LeftTemperatureControl);
        }

        /// <summary>
        /// Processes data between method object firmware.
        /// </summary>
        /// <param name="MethodObj">ColumnCompMethod method object</param>
        /// <param name="FWCmds">Firmware Commands</param>
        protected override void ProcessM2F(ColumnCompMethod MethodObj, List<string> FWCmds)
        {
            // The left side never writes SEP, which leaves the shared separate-mode command to the
            // right side alone.
            TemperatureControlHelper.ProcessM2F(InstrTemp, InstrTempRemote, InstrSepMode, InstrTempNotReady, FWCmds, false, MethodObj.LeftTemperatureControl);
        }
    }
}
