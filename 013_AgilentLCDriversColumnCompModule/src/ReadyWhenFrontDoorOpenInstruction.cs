using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.ColumnComp.ModuleAccess
{
    /// <summary>
    /// Handles DSCE instruction
    /// </summary>
    public class ReadyWhenFrontDoorOpenInstruction : ComplexInstructionsBase<ColumnCompMethod>
    {
        /// <summary>
        /// Instruction name for Door Status
        /// </summary>
        private const string InstructionName = "DSCE";

        /// <summary>
        /// Processes data between firmware and method object
        /// </summary>
        /// <param name="MethodObj">The ColumnCompMethod method object</param>
        /// <param name="FWCmds">FW Commands in the form of Name-Value Collection</param>
        protected override void ProcessF2M(ColumnCompMethod MethodObj, NameValueCollection FWCmds)
        {
            // Devices without the door status check skip the read, leaving ReadyWhenFrontDoorOpen
            // unchanged.
            if (!(MethodObj.Configuration as ColumnCompConfig).DeviceCapability.SupportedColumnCompCapabilities.IsDoorStatusCheckSupported)
                return;

            string strVal = FWCmds[InstructionName];
            
            if (null == strVal)
                return;
            
            int iTmp;
            iTmp = Convert.ToInt32(strVal, CultureInfo.InvariantCulture);
                
            // The firmware flag has inverted sense: 0 means ready with the door open, and any
            // nonzero value means not ready.
            if (0 == iTmp)
                MethodObj.ReadyWhenFrontDoorOpen = true;
            else
                MethodObj.ReadyWhenFrontDoorOpen = false;
        }

        /// <summary>
        /// Processes data between method object firmware.
        /// </summary>
        /// <param name="MethodObj">ColumnCompMethod method object</param>
        /// <param name="FWCmds">Firmware Commands</param>
        protected override void ProcessM2F(ColumnCompMethod MethodObj, List<string> FWCmds)
        {
            if (MethodObj.ReadyWhenFrontDoorOpenSpecified)
            {
                // Writes the inverse of the flag so it matches the read above; true is sent as 0.
                if (MethodObj.ReadyWhenFrontDoorOpen)
                    FWCmds.Add(InstructionName + " 0");
                else
                    FWCmds.Add(InstructionName + " 1");
            }
        }
    }
}
