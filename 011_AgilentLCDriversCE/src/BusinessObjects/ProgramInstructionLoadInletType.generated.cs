namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Agilent.LCDrivers.CE.Serializer;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;

	/// <summary>
	/// Load-inlet step: only names the inlet vial to load and carries no numeric value.
	/// </summary>
	public sealed class ProgramInstructionLoadInletType : Agilent.LCDrivers.CE.BusinessObjects.CEProgramInstructionBaseType, Agilent.LCDrivers.CE.BusinessObjects.IProgramInstructionLoadInlet
	{
		// InletVial
		readonly VialType m_inletVial;
		public VialType InletVial
		{
			get { return m_inletVial; }
		}
		IVial IProgramInstructionLoadInlet.InletVial
		{
			get { return this.InletVial; }
		}

		/// <summary>
		/// constructor
		/// </summary>
		internal ProgramInstructionLoadInletType(CEMethod root, CEProgramType program, MethodPart.DataType type) : base(root, program, type)
		{
			// The inlet vial is built once and registered as a nested object, so copies and loads
			// write into it in place.
			m_inletVial = new VialType(root, type);
			RegisterNestedObject(m_inletVial);
		}

		/// <summary>
		/// constructor
		/// </summary>
		internal ProgramInstructionLoadInletType(CEMethod root, CEProgramType program, ProgramInstructionLoadInletType lower, ProgramInstructionLoadInletType upper, ProgramInstructionLoadInletType fullDefault, ProgramInstructionLoadInletType defaultData) : 
				base(root, program, lower, upper, fullDefault, defaultData)
		{
			// Feature List Object init
			// InletVial
			m_inletVial = new VialType(root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
			RegisterNestedObject(m_inletVial);
		}


		/// <summary>
		/// Create serializer object.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Serializer.ProgramInstructionLoadInletType();
		}
		/// <summary>
		/// Copy from <see cref="CEMethodPart"/> object.
		/// </summary>
		/// <param name="src">Source object.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast throws unless the source is a load-inlet step.
			ProgramInstructionLoadInletType srcBo = (ProgramInstructionLoadInletType)src;
			// copy child business objects from src.
			this.InletVial.CopyFrom(srcBo.InletVial);
		}

		/// <summary>
		/// Copy from <see cref="CEMethodPart"/> object.
		/// </summary>
		/// <param name="serObj">Source object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.ProgramInstructionLoadInletType srcBo = (Serializer.ProgramInstructionLoadInletType)serObj;
			// copy child business objects from src.
			BusinessObject.FromSerObject(this.InletVial, srcBo.InletVial);

		}

		/// <summary>
		///  Copy from current object to <see cref="CEMethodPartType"/> object.
		/// </summary>
		/// <param name="serObj">Target object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.ProgramInstructionLoadInletType serObject = (Serializer.ProgramInstructionLoadInletType)serObj;
			// InletVial
			serObject.InletVial = BusinessObject.ToSerObject<Serializer.VialType>(this.InletVial);

		}

		/// <summary>
		/// calculate Parameter.
		/// </summary>
		protected override string GetParameter()
		{
			// The text shows only the resolved vial name; the resource string takes it as its
			// single argument.
			return string.Format(CEMethodResources.PI_LoadInletVial_Parameter, VialResolver.GetVialName(this.InletVial.Vialnumber));

		}

	}
}
