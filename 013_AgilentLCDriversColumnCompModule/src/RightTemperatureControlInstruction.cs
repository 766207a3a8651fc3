using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.ColumnComp.ModuleAccess
{
    /// <summary>
    /// Complex Instruction for Right Temperature Control
    /// </summary>
    class RightTemperatureControlInstruction : ComplexInstructionsBase<ColumnCompMethod>
    {
        /// <summary>
        /// Instruction name for temperature
        /// </summary>
        private const string InstrTemp = "RTMP";
        
        /// <summary>
        /// Instruction name for temperature remote
        /// </summary>
        private const string InstrTempRemote = "RRT";
        
        /// <summary>
        /// Instruction name for separate mode
        /// </summary>
        private const string InstrSepMode = "SEP";
        
        /// <summary>
        /// Instruction name for not ready temperature
        /// </summary>
        private const string InstrTempNotReady = "RRDD";

        /// <summary>
        /// Processes data between firmware and method object
        /// </summary>
        /// <param name="MethodObj">The ColumnCompMethod method object</param>
        /// <param name="FWCmds">FW Commands in the form of Name-Value Collection</param>
        protected override void ProcessF2M(ColumnCompMethod MethodObj, NameValueCollection FWCmds)
        {
            // The right oven is read only on devices that report right temperature control; on
            // other devices its settings are left untouched.
            ColumnCompConfig config = MethodObj.Configuration as ColumnCompConfig;

            if (config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
            {
                //initialize default values
                MethodObj.RightTemperatureControl.Temperature = (MethodObj.Default as ColumnCompMethod).RightTemperatureControl.Temperature;

                // Passes true, so the right side owns SEP; SEP 0 on upload marks the right side as
                // Combined.
                TemperatureControlHelper.ProcessF2M(InstrTemp, InstrTempRemote, InstrSepMode, InstrTempNotReady, FWCmds, true, MethodObj.RightTemperatureControl);
            }
        }

        /// <summary>
        /// Processes data between method object firmware.
        /// </summary>
        /// <param name="MethodObj">ColumnCompMethod method object</param>
        /// <param name="FWCmds">Firmware Commands</param>
        protected override void ProcessM2F(ColumnCompMethod MethodObj, List<string> FWCmds)
        {
            ColumnCompConfig config = MethodObj.Configuration as ColumnCompConfig;

            if (config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
            {
                // Only the right side sends SEP, so on devices without a right oven no SEP command
                // is sent at all.
                TemperatureControlHelper.ProcessM2F(InstrTemp, InstrTempRemote, InstrSepMode, InstrTempNotReady, FWCmds, true, MethodObj.RightTemperatureControl);
            }
        }
    }
}
