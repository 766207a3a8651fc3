/*
 * Maps the method's injection program to firmware sequence 300 with the COND prefix and back,
 * using the shared conversion in GenericProgramInstructions.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;


namespace Agilent.LCDrivers.CE.ModuleAccess
{
    internal class InjectionProgram : GenericProgramInstructions
    {
        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection FWCmds)
        {
            // Clearing first makes a read replace the program instead of appending to instructions
            // from an earlier read.
            MethodObj.InjectionProgram.ProgramInstructions.Clear();
            ProcessFW2ProgramInstructions(MethodObj.InjectionProgram, FWCmds);   
        }

        protected override  void ProcessM2F(CEMethod MethodObj, List<string> FWCmds)
        {
			// Opens sequence 300 ahead of its events and inserts. The number matches
			// GetCosyNumber, which the read side filters on.
			FWCmds.Add("COSY:NEW 300,1");
			ProcessProgramInstructions2FW(MethodObj.InjectionProgram.ProgramInstructions,FWCmds);
        }

        protected override Boolean IsDownloadNecessary(CEMethod downloadData, CEMethod deviceData)
        {
            // A download is requested only when the comparison reports at least one difference in
            // the injection program.
            return(AuditTrailHelper.CompareObjects(downloadData.InjectionProgram, deviceData.InjectionProgram).Count>0);
        }

        protected override int GetCosyNumber()
        {
            return 300;
        }

        protected override string GetInstructionPrefix()
        {
            return "COND";
        }
    }
}
