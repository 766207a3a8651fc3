/*
 * Copies the method's inlet vial number to and from the firmware DINL setting, so vial 12 is sent
 * as DINL 12.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    internal class InletVialInstruction : ComplexInstructionsBase<CEMethod>
    {
        private const String InstructionName = "DINL";

        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection FWCmds)
        {
            String fwValue = FWCmds[InstructionName];
            // A reply without DINL leaves the method's inlet vial unchanged. Otherwise the text is
            // read as an invariant-culture integer.
            if (fwValue != null)
            {
                int vialNumber = Convert.ToInt32(fwValue,CultureInfo.InvariantCulture);
                MethodObj.InletVial.Vialnumber = vialNumber;
            }
        }

        protected override void ProcessM2F(CEMethod MethodObj, List<String> FWCmds)
        {
            FWCmds.Add("DINL " + MethodObj.InletVial.Vialnumber.ToString(CultureInfo.InvariantCulture));
        }
    }
}
