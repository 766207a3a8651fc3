namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Agilent.LCDrivers.CE.Serializer;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;

	/// <summary>
	/// Load-outlet step: only names the outlet vial to load and carries no numeric value.
	/// </summary>
	public sealed class ProgramInstructionLoadOutletType : Agilent.LCDrivers.CE.BusinessObjects.CEProgramInstructionBaseType, Agilent.LCDrivers.CE.BusinessObjects.IProgramInstructionLoadOutlet
	{
		// OutletVial
		readonly VialType m_outletVial;
		public VialType OutletVial
		{
			get { return m_outletVial; }
		}
		IVial IProgramInstructionLoadOutlet.OutletVial
		{
			get { return this.OutletVial; }
		}

		/// <summary>
		/// constructor
		/// </summary>
		internal ProgramInstructionLoadOutletType(CEMethod root, CEProgramType program, MethodPart.DataType type) : base(root, program, type)
		{
			// The outlet vial is built once and registered as a nested object, so copies and loads
			// write into it in place.
			m_outletVial = new VialType(root, type);
			RegisterNestedObject(m_outletVial);
		}

		/// <summary>
		/// constructor
		/// </summary>
		internal ProgramInstructionLoadOutletType(CEMethod root, CEProgramType program, ProgramInstructionLoadOutletType lower, ProgramInstructionLoadOutletType upper, ProgramInstructionLoadOutletType fullDefault, ProgramInstructionLoadOutletType defaultData) : 
				base(root, program, lower, upper, fullDefault, defaultData)
		{
			// Feature List Object init
			// OutletVial
			m_outletVial = new VialType(root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);
			RegisterNestedObject(m_outletVial);
		}


		/// <summary>
		/// Create serializer object.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Serializer.ProgramInstructionLoadOutletType();
		}
		/// <summary>
		/// Copy from <see cref="CEMethodPart"/> object.
		/// </summary>
		/// <param name="src">Source object.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast throws unless the source is a load-outlet step.
			ProgramInstructionLoadOutletType srcBo = (ProgramInstructionLoadOutletType)src;
			// copy child business objects from src.
			this.OutletVial.CopyFrom(srcBo.OutletVial);
		}

		/// <summary>
		/// Copy from <see cref="CEMethodPart"/> object.
		/// </summary>
		/// <param name="serObj">Source object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.ProgramInstructionLoadOutletType srcBo = (Serializer.ProgramInstructionLoadOutletType)serObj;
			// copy child business objects from src.
			BusinessObject.FromSerObject(this.OutletVial, srcBo.OutletVial);

		}

		/// <summary>
		///  Copy from current object to <see cref="CEMethodPartType"/> object.
		/// </summary>
		/// <param name="serObj">Target object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.ProgramInstructionLoadOutletType serObject = (Serializer.ProgramInstructionLoadOutletType)serObj;
			// OutletVial
			serObject.OutletVial = BusinessObject.ToSerObject<Serializer.VialType>(this.OutletVial);

		}

		/// <summary>
		/// calculate Parameter.
		/// </summary>
		protected override string GetParameter()
		{
			// The text shows only the resolved vial name; the resource string takes it as its
			// single argument.
			return string.Format(CEMethodResources.PI_LoadOutletVial_Parameter, VialResolver.GetVialName(this.OutletVial.Vialnumber));

		}

	}
}
