using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using CeProgramInstructionSer = Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadOutletType;
using CeProgramInstruction = Agilent.DriverBase.DriverBaseBO.MethodPart;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Business Object for instruction: Load Vial From Outlet of Capillary Electrophoresis Instrument
	/// </summary>
	public sealed class ProgramInstructionLoadOutletType : CEProgramInstructionBaseType, IProgramInstructionLoadOutlet
	{
		private readonly VialType m_outletVial;

		#region constructor destructor

		internal ProgramInstructionLoadOutletType(CEMethod root, CEProgramType program, CeProgramInstruction.DataType type)
			: base(root, program, type)
		{
			// Registering the outlet vial makes the base class handle it as part of this
			// instruction.
			m_outletVial = new VialType(root, type);

			RegisterNestedObject(m_outletVial);
		}
		internal ProgramInstructionLoadOutletType(
			CEMethod root, CEProgramType program,
			ProgramInstructionLoadOutletType lower,
			ProgramInstructionLoadOutletType upper,
			ProgramInstructionLoadOutletType fullDefault,
			ProgramInstructionLoadOutletType defaultData
			) : base(root, program, lower, upper, fullDefault, defaultData)
		{
			// The outlet vial takes its limits and defaults from the matching vials of the limit
			// and default instructions.
			m_outletVial = new VialType(root, lower.OutletVial,
				upper.OutletVial,
				fullDefault.OutletVial,
				defaultData.OutletVial);

			RegisterNestedObject(m_outletVial);
		}
		#endregion

		/// <summary>
		/// Vial that is loaded
		/// </summary>
		public VialType OutletVial
		{
			get { return m_outletVial; }
		}

		IVial IProgramInstructionLoadOutlet.OutletVial
		{
			get { return OutletVial; }
		}

		/// <summary>
		/// Create Xml serializer object
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new CeProgramInstructionSer();
		}

		/// <summary>
		/// Copy all values from src into this
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws if the source is not a load outlet instruction.
			ProgramInstructionLoadOutletType tSrc = (ProgramInstructionLoadOutletType)src;
			// The readonly vial is updated in place instead of being replaced.
			this.OutletVial.CopyFrom(tSrc.OutletVial);
		}

		/// <summary>
		/// Copy all values from Serializer object
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			CeProgramInstructionSer sObj = (CeProgramInstructionSer)serObj;
			// The outlet vial is filled from the serializer's vial element.
			BusinessObject.FromSerObject(this.OutletVial, sObj.OutletVial);
		}

		/// <summary>
		/// Create Serializer Object from this object
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			CeProgramInstructionSer sObj = (CeProgramInstructionSer)serObj;
			sObj.OutletVial = BusinessObject.ToSerObject<Serializer.VialType>(this.OutletVial);
		}

		/// <summary>
		/// Parameter of this instruction
		/// </summary>
		protected override string GetParameter()
		{
			// The vial number is shown by name through the resolver, not as the raw number.
			return string.Format(
				CEMethodResources.PI_LoadOutletVial_Parameter,
				VialResolver.GetVialName(OutletVial.Vialnumber)
			);
		}
	}
}
