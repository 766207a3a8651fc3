/*
 * Holds a program step that pauses for a set time: a duration value plus unit, display format and
 * input mask strings, with no nested objects. The OnCopy overrides run the base step first and
 * then copy these values, either from another instance or to and from the CE serializer type.
 * GetParameter formats the duration for the instruction's parameter text.
 */
using System;
using System.Globalization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using CeProgramInstructionSer = Agilent.LCDrivers.CE.Serializer.ProgramInstructionWaitType;
using CeProgramInstruction = Agilent.DriverBase.DriverBaseBO.MethodPart;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Instruction to wait for the given time
	/// </summary>
	public sealed class ProgramInstructionWaitType : CEProgramInstructionBaseType, IProgramInstructionWait
	{
		/// <summary>
		/// Starts at 0, and the three strings start at null, until set by a copy or by the caller.
		/// </summary>
		private double m_duration;
		private string m_durationUnit;
		private string m_durationFormatString;
		private string m_durationInputMask;

		#region constructor destructor

		internal ProgramInstructionWaitType(CEMethod root, CEProgramType program, CeProgramInstruction.DataType type)
			: base(root, program, type)
		{
		}

		internal ProgramInstructionWaitType(
			CEMethod root, CEProgramType program,
			ProgramInstructionWaitType lower,
			ProgramInstructionWaitType upper,
			ProgramInstructionWaitType fullDefault,
			ProgramInstructionWaitType defaultData
			) : base(root, program, lower, upper, fullDefault, defaultData)
		{
		}
		#endregion

		/// <summary>
		/// Wait time
		/// </summary>
		public double Duration
		{
			get
			{
				return m_duration;
			}
			set
			{
				// The change notification fires only for a differing value; assigning NaN always
				// fires it, because NaN is unequal to itself.
				if (m_duration != value)
				{
					m_duration = value;
					OnPropertyChanged("Duration");
				}
			}
		}

		/// <summary>
		/// Unit of Time
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Duration_Unit
		{
			get
			{
				return m_durationUnit;
			}
			set
			{
				if (m_durationUnit != value)
				{
					m_durationUnit = value;
					OnPropertyChanged("Duration_Unit");
				}
			}
		}
		/// <summary>
		/// Format string of time
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Duration_FormatString
		{
			get
			{
				return m_durationFormatString;
			}
			set
			{
				if (m_durationFormatString != value)
				{
					m_durationFormatString = value;
					OnPropertyChanged("Duration_FormatString");
				}
			}
		}
		/// <summary>
		/// Input mask of time
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Duration_InputMask
		{
			get
			{
				return m_durationInputMask;
			}
			set
			{
				if (m_durationInputMask != value)
				{
					m_durationInputMask = value;
					OnPropertyChanged("Duration_InputMask");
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
			ProgramInstructionWaitType tSrc = (ProgramInstructionWaitType)src;

			// Assigning through the properties rather than the fields raises a change notification
			// for each value that differs.
			this.Duration = tSrc.Duration;
			this.Duration_Unit = tSrc.Duration_Unit;
			this.Duration_FormatString = tSrc.Duration_FormatString;
			this.Duration_InputMask = tSrc.Duration_InputMask;
		}

		/// <summary>
		/// Copy all values from Serializer object
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// Only Duration is read from the serializer object; the unit, format string and input
			// mask stay as they are and move only through OnCopyFrom.
			CeProgramInstructionSer sObj = (CeProgramInstructionSer)serObj;
			this.Duration = BusinessObject.FromSerDouble(sObj.Duration);
		}

		/// <summary>
		/// Create Serializer Object from this object
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			CeProgramInstructionSer sObj = (CeProgramInstructionSer)serObj;
			sObj.Duration = this.Duration;
		}

		/// <summary>
		/// Parameter of this instruction
		/// </summary>
		protected override string GetParameter()
		{
			double d = this.Duration;
			// With format "0.0", a Duration of 2 becomes "2.0" under en-US and "2,0" under
			// cultures that use a comma as the decimal separator.
			string durationString = d.ToString(this.Duration_FormatString, CultureInfo.CurrentCulture);


			// Placeholder {0} gets the formatted duration and {1} the unit; a null unit appears as
			// empty text.
			return string.Format(
				CEMethodResources.PI_Wait_Parameter,
				durationString,
				this.Duration_Unit
				);
		}
	}
}
