/*
 * Maps the method's postconditioning program to firmware sequence 400 with the COND prefix and
 * back. It differs from the injection mapping only in the program it uses and its sequence number,
 * which keeps the two apart in a shared reply.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;


namespace Agilent.LCDrivers.CE.ModuleAccess
{
    internal class PostconditioningProgram : GenericProgramInstructions
    {
        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection FWCmds)
        {
            // Cleared first so that a read replaces the program instead of appending to it.
            MethodObj.PostconditioningProgram.ProgramInstructions.Clear();
            ProcessFW2ProgramInstructions(MethodObj.PostconditioningProgram, FWCmds);
        }

        protected override void ProcessM2F(CEMethod MethodObj, List<String> FWCmds)
        {
			// Opens sequence 400, whose events ProcessProgramInstructions2FW numbers from 401
			// upward.
			FWCmds.Add("COSY:NEW 400,1");
			ProcessProgramInstructions2FW(MethodObj.PostconditioningProgram.ProgramInstructions,FWCmds);
        }

        protected override Boolean IsDownloadNecessary(CEMethod downloadData, CEMethod deviceData)
        {
            // A download is requested only when the comparison returns at least one difference in
            // the postconditioning program.
            return(AuditTrailHelper.CompareObjects(downloadData.PostconditioningProgram, deviceData.PostconditioningProgram).Count > 0);
        }

        protected override int GetCosyNumber()
        {
            return 400;
        }

        protected override string GetInstructionPrefix()
        {
            return "COND";
        }
    }
}
