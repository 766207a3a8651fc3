/*
 * Copies the method's outlet vial number to and from the firmware DOUT setting, so vial 4 is sent
 * as DOUT 4.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    internal class OutletVialInstruction : ComplexInstructionsBase<CEMethod>
    {
			private const String InstructionName = "DOUT";

	        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection FWCmds)
	        {
				String fwValue = FWCmds[InstructionName];
				// A reply without DOUT leaves the method's outlet vial unchanged.
				if (fwValue != null)
				{
					int vialNumber = Convert.ToInt32(fwValue, CultureInfo.InvariantCulture);
					MethodObj.OutletVial.Vialnumber = vialNumber;
				}
        	}

			protected override void ProcessM2F(CEMethod MethodObj, List<String> FWCmds)
			{
				FWCmds.Add("DOUT " + MethodObj.OutletVial.Vialnumber.ToString(CultureInfo.InvariantCulture));
			}
    }

}
