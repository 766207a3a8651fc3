/*
 * Holds the settings of a program step that fills a vial: the target vial as a nested business
 * object, plus a liquid level with its unit, display format and input mask. Both constructors
 * create the vial and register it with the base object. The OnCopy overrides run the base step
 * first, then move this step's own data between two instances or to and from the CE serializer
 * type. GetParameter renders the vial name and the formatted level into the instruction's
 * parameter text.
 */
using System;
using System.Globalization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using CeProgramInstructionSer = Agilent.LCDrivers.CE.Serializer.ProgramInstructionFillVialType;
using CeProgramInstruction = Agilent.DriverBase.DriverBaseBO.MethodPart;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Instruction calling the script to Fill a Vial
	/// </summary>
	public sealed class ProgramInstructionFillVialType : CEProgramInstructionBaseType, IProgramInstructionFillVial
	{
		/// <summary>
		/// Created once in a constructor and never replaced; copies are written into this instance
		/// through CopyFrom instead of swapping the reference.
		/// </summary>
		private readonly VialType m_vial;
		private double m_level;
		private string m_levelUnit;
		private string m_levelFormatString;
		private string m_levelInputMask;

		#region constructor destructor

		internal ProgramInstructionFillVialType(CEMethod root, CEProgramType program, CeProgramInstruction.DataType type)
			: base(root, program, type)
		{
			m_vial = new VialType(root, type);

			RegisterNestedObject(m_vial);
		}

		/// <summary>
		/// All four prototypes must be non-null, because their Vial is read here; each prototype's
		/// own vial feeds the matching argument of the nested VialType.
		/// </summary>
		internal ProgramInstructionFillVialType(
			CEMethod root, CEProgramType program, 
			ProgramInstructionFillVialType lower,
			ProgramInstructionFillVialType upper,
			ProgramInstructionFillVialType fullDefault,
			ProgramInstructionFillVialType defaultData
			) : base(root, program, lower, upper, fullDefault, defaultData)
		{
			m_vial = new VialType(
				root, lower.Vial,
				upper.Vial,
				fullDefault.Vial,
				defaultData.Vial);

			RegisterNestedObject(m_vial);
		}
		#endregion

		/// <summary>
		/// Vial filled
		/// </summary>
		public VialType Vial
		{
			get { return m_vial; }
		}

		IVial IProgramInstructionFillVial.Vial
		{
			get { return this.Vial; }
		}

		/// <summary>
		/// Liquid Level
		/// </summary>
		public double Level
		{
			get
			{
				return m_level;
			}
			set
			{
				// Raises the change notification only when the value actually changes; NaN never
				// equals itself, so assigning NaN raises it every time.
				if (m_level != value)
				{
					m_level = value;
					OnPropertyChanged("Level");
				}
			}
		}


		/// <summary>
		/// Unit of Level
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Level_Unit
		{
			get
			{
				return m_levelUnit;
			}
			set
			{
				if (m_levelUnit != value)
				{
					m_levelUnit = value;
					OnPropertyChanged("Level_Unit");
				}
			}
		}
		/// <summary>
		/// Format string of Level
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Level_FormatString
		{
			get
			{
				return m_levelFormatString;
			}
			set
			{
				if (m_levelFormatString != value)
				{
					m_levelFormatString = value;
					OnPropertyChanged("Level_FormatString");
				}
			}
		}
		/// <summary>
		/// Input mask of Level
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Level_InputMask
		{
			get
			{
				return m_levelInputMask;
			}
			set
			{
				if (m_levelInputMask != value)
				{
					m_levelInputMask = value;
					OnPropertyChanged("Level_InputMask");
				}
			}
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
			ProgramInstructionFillVialType tSrc = (ProgramInstructionFillVialType)src;

			// The nested vial is copied in place into the registered instance, so m_vial keeps the
			// same reference.
			this.Vial.CopyFrom(tSrc.Vial);
			this.Level = tSrc.Level;
			this.Level_Unit = tSrc.Level_Unit;
			this.Level_FormatString = tSrc.Level_FormatString;
			this.Level_InputMask = tSrc.Level_InputMask;
		}

		/// <summary>
		/// Copy all values from Serializer object
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// Only Vial and Level come from the serializer object; the unit, format string and
			// input mask keep their current values and are carried between instances only by
			// OnCopyFrom.
			CeProgramInstructionSer sObj = (CeProgramInstructionSer)serObj;
			BusinessObject.FromSerObject(this.Vial, sObj.Vial);
			this.Level = BusinessObject.FromSerDouble(sObj.Level);
		}

		/// <summary>
		/// Create Serializer Object from this object
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			CeProgramInstructionSer sObj = (CeProgramInstructionSer)serObj;
			sObj.Vial = BusinessObject.ToSerObject<Serializer.VialType>(this.Vial);
			sObj.Level = this.Level;
		}

		/// <summary>
		/// Parameter of this instruction
		/// </summary>
		protected override string GetParameter()
		{
			double d = this.Level;
			// Formats with CurrentCulture, so a Level of 1.5 with format "F2" gives "1.50" under
			// en-US and "1,50" under de-DE; a null or empty format falls back to general
			// formatting.
			string levelString = d.ToString(this.Level_FormatString, CultureInfo.CurrentCulture);

			// Fills placeholder {0} with the resolved vial name, {1} with the formatted level and
			// {2} with the unit; a null unit is rendered as an empty string.
			return string.Format(
				CEMethodResources.PI_FillVial_Parameter,
				VialResolver.GetVialName(this.Vial.Vialnumber),
				levelString,
				this.Level_Unit
			);
			
		}
	}
}
