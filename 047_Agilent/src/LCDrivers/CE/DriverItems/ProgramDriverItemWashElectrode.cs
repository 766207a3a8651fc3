/*
 * Describes the wash-electrode program instruction as two editable elements, the inlet and outlet
 * vial numbers, and converts between them and a ProgramInstructionWashElectrodeType object. OnInit
 * builds and registers the two vial descriptors, GetValue and SetValue copy the vial numbers to
 * and from element values, and CreateElementValue returns the FullDefault vial numbers. The
 * descriptor fields are set only in OnInit, so it has to run before the other methods.
 */
using Agilent.DriverBase.BaseTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.LCDrivers.CE.DriverItems
{
	using Agilent.DriverBase.BaseTypes;
	using Agilent.DriverBase.DriverItems;
	using Agilent.LCDrivers.CE.BusinessObjects;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;
	
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	
	public sealed class ProgramDriverItemWashElectrode : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionWashElectrodeType>
	{
		#region Methods
	
		#region Protected
		
		protected override void OnInit()
		{
			base.OnInit();
	
			// InletVial
			m_inletVialDescriptor = new VialNumberDescriptor(this, "InletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, String.Empty, LowerLimit.InletVial.Vialnumber, UpperLimit.InletVial.Vialnumber, FullDefault.InletVial.Vialnumber, false, true);
			// Limits and default come from the InletVial and OutletVial parts of LowerLimit,
			// UpperLimit and FullDefault, and the unit string is empty.
			AddElement(m_inletVialDescriptor);
	
			// OutletVial
			m_outletVialDescriptor = new VialNumberDescriptor(this, "OutletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, String.Empty, LowerLimit.OutletVial.Vialnumber, UpperLimit.OutletVial.Vialnumber, FullDefault.OutletVial.Vialnumber, false, true);
			AddElement(m_outletVialDescriptor);
		}
		#endregion
		
		#region Internal
	
		internal protected override DriverItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionWashElectrodeType programInstruction)
		{
			// Base entries are added before the two vial numbers; the base result is returned as
			// is.
			DriverItemResult value = base.GetValue(entryValue, programInstruction);
			
			// InletVial
			entryValue.AddEntry(new NumberElementValue(m_inletVialDescriptor.ID, programInstruction.InletVial.Vialnumber));
			// OutletVial
			entryValue.AddEntry(new NumberElementValue(m_outletVialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
			return value;
		}
	
		internal protected override DriverItemResult SetValue(ProgramInstructionWashElectrodeType programInstruction, Dictionary<string, ElementValue> paramDict, RollbackSeverity rollbackSeverity)
		{
			// Both vial keys must be in paramDict as NumberElementValue; a missing key throws
			// KeyNotFoundException and a different element type fails the cast. Each key is
			// removed once read.
			DriverItemResult entryValue = base.SetValue(programInstruction, paramDict, rollbackSeverity);
			
			// InletVial
			programInstruction.InletVial.Vialnumber = ((NumberElementValue)paramDict[m_inletVialDescriptor.ID]).Value;
			paramDict.Remove(m_inletVialDescriptor.ID);
			// OutletVial
			programInstruction.OutletVial.Vialnumber = ((NumberElementValue)paramDict[m_outletVialDescriptor.ID]).Value;
			paramDict.Remove(m_outletVialDescriptor.ID);
			return entryValue;
		}
	
		/// <summary>
		/// Only the two vial IDs are answered here; any other ID is passed to the base.
		/// </summary>
		public override ElementValue CreateElementValue(string entryID)
		{
			// InletVial
			if (entryID == m_inletVialDescriptor.ID)
				return new NumberElementValue(m_inletVialDescriptor.ID, FullDefault.InletVial.Vialnumber);
			// OutletVial
			if (entryID == m_outletVialDescriptor.ID)
				return new NumberElementValue(m_outletVialDescriptor.ID, FullDefault.OutletVial.Vialnumber);
			return base.CreateElementValue(entryID);
		}
		#endregion
		
		#endregion
	
		#region Properties
	
		#region Public
		
		public override string ID
		{
			get { return "WashElectrode"; }
		}
		
		public override string Name
		{
			get { return CEMethodResources.PI_WashElectrode; }
		}
		#endregion
		
		#region Private
		
		private VialNumberDescriptor m_inletVialDescriptor;
		private VialNumberDescriptor m_outletVialDescriptor;
		#endregion
		#endregion
	}
}
