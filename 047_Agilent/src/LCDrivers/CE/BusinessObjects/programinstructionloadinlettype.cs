/*
 * Holds a program step that loads a vial into the inlet, wrapping one nested VialType. Both
 * constructors create and register that vial. The OnCopy overrides pass it between instances, and
 * to and from the serializer type, after the base has copied its own part. GetParameter turns the
 * vial number into display text.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using CeProgramInstructionSer = Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadInletType;
using CeProgramInstruction = Agilent.DriverBase.DriverBaseBO.MethodPart;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Business Object for instruction: Load Inlet Vial
	/// </summary>
	public sealed class ProgramInstructionLoadInletType : CEProgramInstructionBaseType, IProgramInstructionLoadInlet
	{
		/// <summary>
		/// Set once per constructor; later copies write into this instance instead of replacing it.
		/// </summary>
		private readonly VialType m_inletVial;

		#region constructor destructor
		internal ProgramInstructionLoadInletType(CEMethod root, CEProgramType programm, CeProgramInstruction.DataType type)
			: base(root, programm, type)
		{
			m_inletVial = new VialType(root, type);

			RegisterNestedObject(m_inletVial);
		}
		internal ProgramInstructionLoadInletType(
			CEMethod root, CEProgramType programm, 
			ProgramInstructionLoadInletType lower,
			ProgramInstructionLoadInletType upper,
			ProgramInstructionLoadInletType fullDefault,
			ProgramInstructionLoadInletType defaultData
			) : base(root, programm, lower, upper, fullDefault, defaultData)
		{
			// Each of the four prototypes must be non-null, since its InletVial is read; the
			// nested vial is built from the matching prototype vials.
			m_inletVial = new VialType(root, lower.InletVial,
				upper.InletVial,
				fullDefault.InletVial,
				defaultData.InletVial);

			RegisterNestedObject(m_inletVial);
		}
		#endregion

		/// <summary>
		/// Vial to load into Inlet
		/// </summary>
		public VialType InletVial
		{
			get { return m_inletVial; }
		}
		IVial IProgramInstructionLoadInlet.InletVial
		{
			get { return InletVial; }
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
			// The cast throws InvalidCastException when src is not this instruction type.
			ProgramInstructionLoadInletType tSrc = (ProgramInstructionLoadInletType)src;
			this.InletVial.CopyFrom(tSrc.InletVial);
		}

		/// <summary>
		/// Copy all values from Serializer object
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			CeProgramInstructionSer sObj = (CeProgramInstructionSer)serObj;
			// The vial is the only state of this instruction's own that it exchanges with the
			// serializer object.
			BusinessObject.FromSerObject(this.InletVial, sObj.InletVial);
		}

		/// <summary>
		/// Create Serializer Object from this object
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			CeProgramInstructionSer sObj = (CeProgramInstructionSer)serObj;
			sObj.InletVial = BusinessObject.ToSerObject<Serializer.VialType>(this.InletVial);
		}

		/// <summary>
		/// Parameter of this instruction
		/// </summary>
		protected override string GetParameter()
		{
			// The vial name from VialResolver fills placeholder {0} of the resource template.
			return string.Format(
				CEMethodResources.PI_LoadInletVial_Parameter,
				VialResolver.GetVialName(this.InletVial.Vialnumber)
			);
			
		}
	}
}
