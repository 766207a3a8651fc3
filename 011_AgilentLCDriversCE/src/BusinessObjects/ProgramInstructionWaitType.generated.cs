/*
 * Holds a wait program instruction with a single duration value and the unit, format string and
 * input mask used to show it. Unlike the vial instructions, it owns no nested object, so both
 * constructors only forward to the base. Copying from another instance transfers all four
 * properties. Serialization in either direction carries only Duration. GetParameter formats the
 * duration and combines it with its unit into display text.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using System.Xml.Serialization;
	using Agilent.LCDrivers.CE.Serializer;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;

	public sealed class ProgramInstructionWaitType : Agilent.LCDrivers.CE.BusinessObjects.CEProgramInstructionBaseType, Agilent.LCDrivers.CE.BusinessObjects.IProgramInstructionWait
	{
		// Duration
		double m_duration;
		public double Duration
		{
			get { return m_duration; }
			set
			{
				// A change notification is raised only when the duration actually differs. NaN is
				// never equal to itself, so assigning NaN always notifies.
				if (m_duration != value)
				{
					m_duration = value;
					this.OnPropertyChanged("Duration"); 
				}
			}
		}

		// Duration_Unit
		string m_durationUnit;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Duration_Unit
		{
			get { return m_durationUnit; }
			set
			{
				// Strings compare by value here, so re-assigning the same unit text is silent.
				if (m_durationUnit != value)
				{
					m_durationUnit = value;
					this.OnPropertyChanged("Duration_Unit"); 
				}
			}
		}

		// Duration_FormatString
		string m_durationFormatString;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Duration_FormatString
		{
			get { return m_durationFormatString; }
			set
			{
				if (m_durationFormatString != value)
				{
					m_durationFormatString = value;
					this.OnPropertyChanged("Duration_FormatString"); 
				}
			}
		}

		// Duration_InputMask
		string m_durationInputMask;
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Duration_InputMask
		{
			get { return m_durationInputMask; }
			set
			{
				if (m_durationInputMask != value)
				{
					m_durationInputMask = value;
					this.OnPropertyChanged("Duration_InputMask"); 
				}
			}
		}


		/// <summary>
		/// constructor
		/// </summary>
		internal ProgramInstructionWaitType(CEMethod root, CEProgramType program, MethodPart.DataType type) : base(root, program, type)
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		internal ProgramInstructionWaitType(CEMethod root, CEProgramType program, ProgramInstructionWaitType lower, ProgramInstructionWaitType upper, ProgramInstructionWaitType fullDefault, ProgramInstructionWaitType defaultData) : 
				base(root, program, lower, upper, fullDefault, defaultData)
		{
		}


		/// <summary>
		/// Create serializer object.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			// Returns a new, empty serializer instance; OnCopyToSerializer fills it later.
			return new Serializer.ProgramInstructionWaitType();
		}
		/// <summary>
		/// Copy from <see cref="CEMethodPart"/> object.
		/// </summary>
		/// <param name="src">Source object.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast fails with InvalidCastException for any other source type.
			ProgramInstructionWaitType srcBo = (ProgramInstructionWaitType)src;
			// Duration
			this.Duration = srcBo.Duration;
			// The unit, format string and input mask are copied through their setters, so each
			// raises a notification when its value differs.
			this.Duration_Unit = srcBo.Duration_Unit;
			this.Duration_FormatString = srcBo.Duration_FormatString;
			this.Duration_InputMask = srcBo.Duration_InputMask;
		}

		/// <summary>
		/// Copy from <see cref="CEMethodPart"/> object.
		/// </summary>
		/// <param name="serObj">Source object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// Only Duration is restored from the serialized form. Duration_Unit,
			// Duration_FormatString and Duration_InputMask stay as they were.
			Serializer.ProgramInstructionWaitType srcBo = (Serializer.ProgramInstructionWaitType)serObj;
			// Duration
			this.Duration = BusinessObject.FromSerDouble(srcBo.Duration);

		}

		/// <summary>
		///  Copy from current object to <see cref="CEMethodPartType"/> object.
		/// </summary>
		/// <param name="serObj">Target object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			// Only Duration is written. The serialized wait holds no unit, format or mask.
			Serializer.ProgramInstructionWaitType serObject = (Serializer.ProgramInstructionWaitType)serObj;
			// Duration
			serObject.Duration = this.Duration;

		}

		/// <summary>
		/// calculate Parameter.
		/// </summary>
		protected override string GetParameter()
		{
			// Duration is formatted with Duration_FormatString in the current culture. For
			// example, 1.5 with "0.00" gives "1.50", or "1,50" under a comma-decimal culture.
			string duration = this.Duration.ToString(this.Duration_FormatString, System.Globalization.CultureInfo.CurrentCulture);
			// The formatted duration and Duration_Unit become the first and second arguments of
			// the PI_Wait_Parameter pattern.
			return string.Format(CEMethodResources.PI_Wait_Parameter, duration, this.Duration_Unit);
		}

	}
}
