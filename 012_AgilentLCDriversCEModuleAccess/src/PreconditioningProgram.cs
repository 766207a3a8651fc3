/*
 * Binds the method's preconditioning program to firmware program 200, reusing the generic program
 * conversion with the prefix COND. Reading replaces the whole instruction list, and writing starts
 * a new program before the instructions.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    class PreconditioningProgram : GenericProgramInstructions
    {
        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection FWCmds)
        {
            // Clearing first makes the list hold only what the firmware commands contain, instead
            // of appending to earlier entries.
            MethodObj.PreconditioningProgram.ProgramInstructions.Clear();
            this.ProcessFW2ProgramInstructions(MethodObj.PreconditioningProgram, FWCmds);
        }

        protected override void ProcessM2F(CEMethod MethodObj, List<string> FWCmds)
        {
            FWCmds.Add("COSY:NEW 200,1");
            ProcessProgramInstructions2FW(MethodObj.PreconditioningProgram.ProgramInstructions, FWCmds);
        }

        protected override bool IsDownloadNecessary(CEMethod downloadData, CEMethod deviceData)
        {
            // A download is requested only when the comparison reports at least one differing
            // property.
            return (DriverBase.DriverBaseBO.AuditTrailHelper.CompareObjects(downloadData.PreconditioningProgram, deviceData.PreconditioningProgram).Count > 0);
        }

        protected override int GetCosyNumber()
        {
            return 200;
        }

        protected override string GetInstructionPrefix()
        {
            return "COND";
        }
    }
}
