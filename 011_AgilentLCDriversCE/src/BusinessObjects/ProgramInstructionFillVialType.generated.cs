/*
 * Holds a fill-vial program instruction: a nested vial and a numeric level, with the level's unit,
 * format string and input mask. Values move between three forms. OnCopyFrom copies from another
 * instance, OnCopyFromSerializer and OnCopyToSerializer exchange values with
 * Serializer.ProgramInstructionFillVialType, and GetParameter builds display text. Each override
 * calls its base version first and then handles the fields added here. The vial is readonly and
 * created in a constructor, so copies write into the existing child instead of replacing it.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Agilent.LCDrivers.CE.Serializer;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;

	public sealed class ProgramInstructionFillVialType : Agilent.LCDrivers.CE.BusinessObjects.CEProgramInstructionBaseType, Agilent.LCDrivers.CE.BusinessObjects.IProgramInstructionFillVial
	{
		// Vial
		readonly VialType m_vial;
		public VialType Vial
		{
			get { return m_vial; }
		}
		/// <summary>
		/// Explicit interface access returns the same VialType instance as Vial, so changes made
		/// through IVial show up here too.
		/// </summary>
		IVial IProgramInstructionFillVial.Vial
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
				// Notification fires only on a real change. Because NaN != NaN is true, assigning
				// NaN raises it every time.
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
				// String != compares by value, so assigning an equal but separate string raises no
				// notification, while a change from null to text does.
				if (m_levelUnit != value)
				{
					m_levelUnit = value;
					this.OnPropertyChanged("Level_Unit"); 
				}
			}
		}

		// Level_FormatString
		string m_levelFormatString;
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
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
		internal ProgramInstructionFillVialType(CEMethod root, CEProgramType program, MethodPart.DataType type) : base(root, program, type)
		{
			// The vial gets the same root and data type as the instruction and is passed to
			// RegisterNestedObject right after creation.
			m_vial = new VialType(root, type);
			RegisterNestedObject(m_vial);
		}

		/// <summary>
		/// constructor
		/// </summary>
		internal ProgramInstructionFillVialType(CEMethod root, CEProgramType program, ProgramInstructionFillVialType lower, ProgramInstructionFillVialType upper, ProgramInstructionFillVialType fullDefault, ProgramInstructionFillVialType defaultData) : 
				base(root, program, lower, upper, fullDefault, defaultData)
		{
			// Feature List Object init
			// Vial
			m_vial = new VialType(root, lower.Vial, upper.Vial, fullDefault.Vial, defaultData.Vial);
			// The vial's bounds and defaults come from the matching vials of lower, upper,
			// fullDefault and defaultData, so all four must be non-null.
			RegisterNestedObject(m_vial);
		}


		/// <summary>
		/// Create serializer object.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Serializer.ProgramInstructionFillVialType();
		}
		/// <summary>
		/// Copy from <see cref="CEMethodPart"/> object.
		/// </summary>
		/// <param name="src">Source object.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast throws InvalidCastException when src is any other business object type.
			ProgramInstructionFillVialType srcBo = (ProgramInstructionFillVialType)src;
			// copy child business objects from src.
			this.Vial.CopyFrom(srcBo.Vial);
			// Level
			this.Level = srcBo.Level;
			// A business-object copy also carries the unit, format string and input mask, each
			// through its setter so that changed values raise notifications.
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

			// Only the vial and Level are read from the serialized object. Level_Unit,
			// Level_FormatString and Level_InputMask keep whatever values this instance already
			// holds.
			Serializer.ProgramInstructionFillVialType srcBo = (Serializer.ProgramInstructionFillVialType)serObj;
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

			// A serializer vial is built from the current vial and assigned, replacing the
			// target's previous Vial.
			Serializer.ProgramInstructionFillVialType serObject = (Serializer.ProgramInstructionFillVialType)serObj;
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
			// Level is formatted with Level_FormatString in the current culture. For example, 2.5
			// with "F1" gives "2.5" under en-US and "2,5" under de-DE, and a null format string
			// falls back to the general format.
			string level = this.Level.ToString(this.Level_FormatString, System.Globalization.CultureInfo.CurrentCulture);
			// VialResolver turns the vial number into a name. The vial name, the formatted level
			// and the unit then become the first, second and third arguments of the
			// PI_FillVial_Parameter pattern.
			return string.Format(CEMethodResources.PI_FillVial_Parameter, VialResolver.GetVialName(this.Vial.Vialnumber), level, this.Level_Unit);
		}

	}
}
