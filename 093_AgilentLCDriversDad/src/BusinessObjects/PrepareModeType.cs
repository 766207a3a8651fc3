/*
 * Holds the detector's prepare-mode settings (a balance mode plus integer headroom and gain
 * values) as a method part that raises property-change notifications, and converts them to and
 * from a separate Serializer.PrepareModeType. Values arrive either by copying another instance
 * through OnCopyFrom, which also carries the display unit, format and input-mask strings, or from
 * a serializer object through OnCopyFromSerializer. They leave through OnCopyToSerializer. The two
 * static MapBalanceMode overloads translate between the two enum types in both directions. Each
 * override calls its base first, so base-level data is copied before these fields.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	/// <summary>
	/// Defines the prepare mode.
	/// </summary>
	public sealed class PrepareModeType : MethodPart, IPrepareMode
	{
		/// <summary>
		/// Backing fields. Each setter writes one of these and raises a change notification only
		/// when the new value differs, so assigning an equal value raises nothing.
		/// </summary>
		private BalanceModeEnum m_balanceMode;
		private int m_headroom;
		private int m_smpGain;
		private string m_headroomUnit;
		private string m_headroomFormatString;
		private string m_headroomInputMask;
		private string m_smpGainUnit;
		private string m_smpGainFormatString;
		private string m_smpGainInputMask;

		/// <summary>
		/// Balance mode.
		/// </summary>
		public BalanceModeEnum BalanceMode
		{
			get { return m_balanceMode; }
			set
			{
				if (m_balanceMode != value)
				{
					m_balanceMode = value;
					OnPropertyChanged("BalanceMode");
				}
			}
		}

		/// <summary>
		/// Headroom.
		/// </summary>
		public int Headroom
		{
			get { return m_headroom; }
			set
			{
				if (m_headroom != value)
				{
					m_headroom = value;
					OnPropertyChanged("Headroom");
				}
			}
		}

		/// <summary>
		/// Fixed gain factor.
		/// </summary>
		public int SMPGain
		{
			get { return m_smpGain; }
			set
			{
				if (m_smpGain != value)
				{
					m_smpGain = value;
					OnPropertyChanged("SMPGain");
				}
			}
		}

		#region Properties

		/// <summary>
		/// The six string properties below have private setters and in this class are assigned only
		/// in OnCopyFrom. Neither serializer conversion reads or writes them.
		/// </summary>
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Headroom_Unit
		{
			get { return m_headroomUnit; }
			private set
			{
				if (m_headroomUnit != value)
				{
					m_headroomUnit = value;
					OnPropertyChanged("Headroom_Unit");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Headroom_FormatString
		{
			get { return m_headroomFormatString; }
			private set
			{
				if (m_headroomFormatString != value)
				{
					m_headroomFormatString = value;
					OnPropertyChanged("Headroom_FormatString");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string Headroom_InputMask
		{
			get { return m_headroomInputMask; }
			private set
			{
				if (m_headroomInputMask != value)
				{
					m_headroomInputMask = value;
					OnPropertyChanged("Headroom_InputMask");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string SMPGain_Unit
		{
			get { return m_smpGainUnit; }
			private set
			{
				if (m_smpGainUnit != value)
				{
					m_smpGainUnit = value;
					OnPropertyChanged("SMPGain_Unit");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string SMPGain_FormatString
		{
			get { return m_smpGainFormatString; }
			private set
			{
				if (m_smpGainFormatString != value)
				{
					m_smpGainFormatString = value;
					OnPropertyChanged("SMPGain_FormatString");
				}
			}
		}

		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string SMPGain_InputMask
		{
			get { return m_smpGainInputMask; }
			private set
			{
				if (m_smpGainInputMask != value)
				{
					m_smpGainInputMask = value;
					OnPropertyChanged("SMPGain_InputMask");
				}
			}
		}

		#endregion Properties

		#region Converter to / from serializable datatypes

		/// <summary>
		/// Converts the serializer enum to the business enum member by member. Any value outside
		/// the three listed members, such as an out-of-range integer cast to the enum, throws
		/// instead of passing through.
		/// </summary>
		private static BalanceModeEnum MapBalanceMode(Serializer.BalanceModeEnum src)
		{
			switch (src)
			{
				case Serializer.BalanceModeEnum.Balance_AutomaticGain:
					return BalanceModeEnum.Balance_AutomaticGain;
				case Serializer.BalanceModeEnum.Balance_FixedGain:
					return BalanceModeEnum.Balance_FixedGain;
				case Serializer.BalanceModeEnum.Balance_NoGain:
					return BalanceModeEnum.Balance_NoGain;
				default:
					throw new Exception("Invalid balance mode enum");
			}
		}
		/// <summary>
		/// Reverse of the overload above, chosen by argument type. A new balance mode needs a case
		/// in both overloads, or conversion throws.
		/// </summary>
		private static Serializer.BalanceModeEnum MapBalanceMode(BalanceModeEnum src)
		{
			switch (src)
			{
				case BalanceModeEnum.Balance_AutomaticGain:
					return Serializer.BalanceModeEnum.Balance_AutomaticGain;
				case BalanceModeEnum.Balance_FixedGain:
					return Serializer.BalanceModeEnum.Balance_FixedGain;
				case BalanceModeEnum.Balance_NoGain:
					return Serializer.BalanceModeEnum.Balance_NoGain;
				default:
					throw new Exception("Invalid balance mode enum");
			}
		}

		#endregion Converter to / from serializable datatypes

		/// <summary>
		/// Creates an instance of the class initializing with the data for the .NET data type.
		/// </summary>
		public PrepareModeType(DadMethod root, DataType type)
			: base(root, type)
		{
		}

		/// <summary>
		/// Creates an instance of the class initializing with default data.
		/// </summary>
		public PrepareModeType(DadMethod root, PrepareModeType lower, PrepareModeType upper, PrepareModeType fullDefault, PrepareModeType defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.PrepareModeType();
		}
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// Throws InvalidCastException if src is another business-object type. The setters then
			// notify only for values that actually change.
			PrepareModeType data = (PrepareModeType)src;
			BalanceMode = data.BalanceMode;
			Headroom = data.Headroom;
			SMPGain = data.SMPGain;
			Headroom_Unit = data.Headroom_Unit;
			Headroom_FormatString = data.Headroom_FormatString;
			Headroom_InputMask = data.Headroom_InputMask;
			SMPGain_Unit = data.SMPGain_Unit;
			SMPGain_FormatString = data.SMPGain_FormatString;
			SMPGain_InputMask = data.SMPGain_InputMask;
		}
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.PrepareModeType data = (Serializer.PrepareModeType)serObj;
			// An unmapped serializer value throws inside MapBalanceMode before the base
			// FromSerEnum helper sees it.
			BalanceMode = FromSerEnum<BalanceModeEnum>(MapBalanceMode(data.BalanceMode));
			Headroom = FromSerInt(data.Headroom);
			SMPGain = FromSerInt(data.SMPGain);
		}
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.PrepareModeType data = (Serializer.PrepareModeType)serObj;
			// Only the three data values are written; the unit, format and mask strings stay on
			// the business object.
			data.BalanceMode = MapBalanceMode(BalanceMode);
			data.Headroom = Headroom;
			data.SMPGain = SMPGain;
		}
	}
}
