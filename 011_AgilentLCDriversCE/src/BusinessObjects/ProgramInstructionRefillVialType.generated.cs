/*
 * Holds a refill-vial program instruction: a nested vial and a level value, with the unit, format
 * string and input mask used to show that value. Instances are filled from a sibling instance by
 * OnCopyFrom, read from and written to Serializer.ProgramInstructionRefillVialType, and rendered
 * as text by GetParameter. Each override runs the base step before its own fields. Only the vial
 * and Level cross the serializer boundary; the three helper strings move only between business
 * objects.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Agilent.LCDrivers.CE.Serializer;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;

	public sealed class ProgramInstructionRefillVialType : Agilent.LCDrivers.CE.BusinessObjects.CEProgramInstructionBaseType, Agilent.LCDrivers.CE.BusinessObjects.IProgramInstructionRefillVial
	{
		// Vial
		readonly VialType m_vial;
		public VialType Vial
		{
			get { return m_vial; }
		}
		/// <summary>
		/// Returns the same object as Vial, exposed through the IVial interface.
		/// </summary>
		IVial IProgramInstructionRefillVial.Vial
		{
			get { return this.Vial; }
		}
		// Level
		double m_level;
		public double Level
		{
			get { return m_level; }
			set
			{
				// The guard skips notification when the value is unchanged. Assigning 3.0 over 3.0
				// raises nothing, while NaN always counts as a change.
				if (m_level != value)
				{
					m_level = value;
					this.OnPropertyChanged("Level"); 
				}
			}
		}

		// Level_Unit
		string m_levelUnit;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Level_Unit
		{
			get { return m_levelUnit; }
			set
			{
				// Value comparison of strings: only a different text, or a switch between null and
				// text, updates the field and raises Level_Unit.
				if (m_levelUnit != value)
				{
					m_levelUnit = value;
					this.OnPropertyChanged("Level_Unit"); 
				}
			}
		}

		// Level_FormatString
		string m_levelFormatString;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Level_FormatString
		{
			get { return m_levelFormatString; }
			set
			{
				if (m_levelFormatString != value)
				{
					m_levelFormatString = value;
					this.OnPropertyChanged("Level_FormatString"); 
				}
			}
		}

		// Level_InputMask
		string m_levelInputMask;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Level_InputMask
		{
			get { return m_levelInputMask; }
			set
			{
				if (m_levelInputMask != value)
				{
					m_levelInputMask = value;
					this.OnPropertyChanged("Level_InputMask"); 
				}
			}
		}


		/// <summary>
		/// constructor
		/// </summary>
		internal ProgramInstructionRefillVialType(CEMethod root, CEProgramType program, MethodPart.DataType type) : base(root, program, type)
		{
			// The child vial shares the instruction's root and data type and is registered via
			// RegisterNestedObject immediately.
			m_vial = new VialType(root, type);
			RegisterNestedObject(m_vial);
		}

		/// <summary>
		/// constructor
		/// </summary>
		internal ProgramInstructionRefillVialType(CEMethod root, CEProgramType program, ProgramInstructionRefillVialType lower, ProgramInstructionRefillVialType upper, ProgramInstructionRefillVialType fullDefault, ProgramInstructionRefillVialType defaultData) : 
				base(root, program, lower, upper, fullDefault, defaultData)
		{
			// Feature List Object init
			// Vial
			m_vial = new VialType(root, lower.Vial, upper.Vial, fullDefault.Vial, defaultData.Vial);
			// The child vial is built from the vials of the four bound and default instances, each
			// of which is dereferenced and so must exist.
			RegisterNestedObject(m_vial);
		}


		/// <summary>
		/// Create serializer object.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Serializer.ProgramInstructionRefillVialType();
		}
		/// <summary>
		/// Copy from <see cref="CEMethodPart"/> object.
		/// </summary>
		/// <param name="src">Source object.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// Throws InvalidCastException if src is not a ProgramInstructionRefillVialType.
			ProgramInstructionRefillVialType srcBo = (ProgramInstructionRefillVialType)src;
			// copy child business objects from src.
			this.Vial.CopyFrom(srcBo.Vial);
			// Level
			this.Level = srcBo.Level;
			// The unit, format string and input mask follow Level through their setters, so each
			// raises its own notification when it differs.
			this.Level_Unit = srcBo.Level_Unit;
			this.Level_FormatString = srcBo.Level_FormatString;
			this.Level_InputMask = srcBo.Level_InputMask;
		}

		/// <summary>
		/// Copy from <see cref="CEMethodPart"/> object.
		/// </summary>
		/// <param name="serObj">Source object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// Level is taken through FromSerDouble, and the vial through FromSerObject into the
			// existing child; the helper strings are not touched.
			Serializer.ProgramInstructionRefillVialType srcBo = (Serializer.ProgramInstructionRefillVialType)serObj;
			// copy child business objects from src.
			BusinessObject.FromSerObject(this.Vial, srcBo.Vial);
			// Level
			this.Level = BusinessObject.FromSerDouble(srcBo.Level);

		}

		/// <summary>
		///  Copy from current object to <see cref="CEMethodPartType"/> object.
		/// </summary>
		/// <param name="serObj">Target object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			// The vial is written as a fresh Serializer.VialType, and Level is assigned as the raw
			// double.
			Serializer.ProgramInstructionRefillVialType serObject = (Serializer.ProgramInstructionRefillVialType)serObj;
			// Vial
			serObject.Vial = BusinessObject.ToSerObject<Serializer.VialType>(this.Vial);
			// Level
			serObject.Level = this.Level;

		}

		/// <summary>
		/// calculate Parameter.
		/// </summary>
		protected override string GetParameter()
		{
			// With Level 10 and Level_FormatString "0.0", this yields "10.0", using the current
			// culture's decimal separator.
			string level = this.Level.ToString(this.Level_FormatString, System.Globalization.CultureInfo.CurrentCulture);
			// The PI_RefillVial_Parameter pattern receives the resolved vial name, the formatted
			// level and Level_Unit, in that argument order.
			return string.Format(CEMethodResources.PI_RefillVial_Parameter, VialResolver.GetVialName(this.Vial.Vialnumber), level, this.Level_Unit);
		}

	}
}
