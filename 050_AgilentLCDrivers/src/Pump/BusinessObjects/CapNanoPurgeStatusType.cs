/*
 * Holds the low-flow purge state of a pump as a bindable status part. It covers the purge state,
 * the channel being purged, a time value, and the unit, format and input mask used to show that
 * time. Every setter stores a new value and raises a property-change notification only when it
 * differs from the current one, so repeated equal updates stay silent. Device data comes in
 * through OnCopyFromSerializer and goes out through OnCopyToSerializer. Both convert the two enums
 * with the paired MapPurgeStatus and MapPurgeChannel overloads, while OnCopyFrom copies a whole
 * instance of the same type, including the time display settings.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using SerializerCapNanoPurgeStatusType = Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusType;
using SerializerCapNanoPurgeStatusEnum = Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusEnum;
using SerializerCapNanoPurgeChannelEnum = Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public sealed class CapNanoPurgeStatusType : StatusPart, ICapNanoPurgeStatus
	{
		#region Public Properties

		/// <summary>
		/// Registers the part under the pump status root through the base class; every field starts
		/// at its type default, so both enums hold their zero value until data is copied in.
		/// </summary>
		public CapNanoPurgeStatusType(PumpStatus root) : base(root)
		{
		}

		public CapNanoPurgeStatusType(PumpStatus root, CapNanoPurgeStatusType defaultData) : base(root)
		{
		}

		public CapNanoPurgeStatusEnum PurgeStatus
		{ get { return m_purgeStatus; } set { if (value != m_purgeStatus) { m_purgeStatus = value; OnPropertyChanged("PurgeStatus"); } } }
		private CapNanoPurgeStatusEnum m_purgeStatus;
		/// <summary>
		/// Computed on each read from PurgeStatus and looked up in the pump status resources; a
		/// value other than Idle or Purging falls through the switch and yields an empty string
		/// rather than an exception.
		/// </summary>
		public string PurgeStatus_DisplayValue
		{
			get {
				String retVal = String.Empty;
				switch (PurgeStatus)
				{
					case CapNanoPurgeStatusEnum.PurgeStatus_Idle: retVal = Resources.PumpStatusResources.String_LowFlowPurging_Idle; break;
					case CapNanoPurgeStatusEnum.PurgeStatus_Purging: retVal = Resources.PumpStatusResources.String_LowFlowPurging_Purging; break;
				}
				return retVal;
			}
		}

		public CapNanoPurgeChannelEnum PurgeChannel
		{ get { return m_channel; } set { if (value != m_channel) { m_channel = value; OnPropertyChanged("PurgeChannel"); } } }
		private CapNanoPurgeChannelEnum m_channel;
		/// <summary>
		/// Same lookup for PurgeChannel: each of the six listed channels maps to its resource
		/// string, and any other value gives an empty string.
		/// </summary>
		public string PurgeChannel_DisplayValue
		{
			get {
				String retVal = String.Empty;
				switch (PurgeChannel)
				{
					case CapNanoPurgeChannelEnum.PurgeChannel_ChannelA1: retVal = Resources.PumpStatusResources.String_ChannelA1; break;
					case CapNanoPurgeChannelEnum.PurgeChannel_ChannelA2: retVal = Resources.PumpStatusResources.String_ChannelA2; break;
					case CapNanoPurgeChannelEnum.PurgeChannel_ChannelB1: retVal = Resources.PumpStatusResources.String_ChannelB1; break;
					case CapNanoPurgeChannelEnum.PurgeChannel_ChannelB2: retVal = Resources.PumpStatusResources.String_ChannelB2; break;
					case CapNanoPurgeChannelEnum.PurgeChannel_Pump: retVal = Resources.PumpStatusResources.String_ChannelPump; break;
					case CapNanoPurgeChannelEnum.PurgeChannel_System: retVal = Resources.PumpStatusResources.String_ChannelSystem; break;
				}
				return retVal;
			}
		}



		/// <summary>
		/// Compared with != before storing, so assigning the same number raises nothing; NaN never
		/// equals itself, so each NaN assignment raises a notification.
		/// </summary>
		public double Time
		{ get { return m_time; } set { if (value != m_time) { m_time = value; OnPropertyChanged("Time"); } } }
		private double m_time;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Time_Unit { get { return m_time_UnitField; } set { if (m_time_UnitField != value) { m_time_UnitField = value; OnPropertyChanged("Time_Unit"); } } }
		private string m_time_UnitField;
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Time_FormatString { get { return m_time_FormatStringField; } set { if (m_time_FormatStringField != value) { m_time_FormatStringField = value; OnPropertyChanged("Time_FormatString"); } } }
		private string m_time_FormatStringField;
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Time_InputMask { get { return m_time_InputMaskField; } set { if (m_time_InputMaskField != value) { m_time_InputMaskField = value; OnPropertyChanged("Time_InputMask"); } } }
		private string m_time_InputMaskField;
		
		#endregion

		#region Private Methods
		
		/// <summary>
		/// Converts member by member instead of casting, so the two enums are matched by name
		/// rather than by underlying number; an unlisted value throws ArgumentException naming it,
		/// which aborts OnCopyFromSerializer before the later fields are read.
		/// </summary>
		static private CapNanoPurgeStatusEnum MapPurgeStatus(SerializerCapNanoPurgeStatusEnum src)
		{
			switch (src)
			{
				case SerializerCapNanoPurgeStatusEnum.PurgeStatus_Idle: return CapNanoPurgeStatusEnum.PurgeStatus_Idle;
				case SerializerCapNanoPurgeStatusEnum.PurgeStatus_Purging: return CapNanoPurgeStatusEnum.PurgeStatus_Purging;
				default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
			}
		}

		/// <summary>
		/// Reverse direction, used by OnCopyToSerializer; only Idle and Purging are accepted, and
		/// any other value throws, so the serializer object never receives an unmapped status.
		/// </summary>
		static private SerializerCapNanoPurgeStatusEnum MapPurgeStatus(CapNanoPurgeStatusEnum src)
		{
			switch (src)
			{
				case CapNanoPurgeStatusEnum.PurgeStatus_Idle: return SerializerCapNanoPurgeStatusEnum.PurgeStatus_Idle;
				case CapNanoPurgeStatusEnum.PurgeStatus_Purging: return SerializerCapNanoPurgeStatusEnum.PurgeStatus_Purging;
				default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
			}
		}
		/// <summary>
		/// Channel counterpart of MapPurgeStatus: each of the six channels maps to its same-named
		/// member, and a value the switch does not list throws ArgumentException.
		/// </summary>
		static private CapNanoPurgeChannelEnum MapPurgeChannel(SerializerCapNanoPurgeChannelEnum src)
		{
			switch (src)
			{
				case SerializerCapNanoPurgeChannelEnum.PurgeChannel_ChannelA1: return CapNanoPurgeChannelEnum.PurgeChannel_ChannelA1;
				case SerializerCapNanoPurgeChannelEnum.PurgeChannel_ChannelA2: return CapNanoPurgeChannelEnum.PurgeChannel_ChannelA2;
				case SerializerCapNanoPurgeChannelEnum.PurgeChannel_ChannelB1: return CapNanoPurgeChannelEnum.PurgeChannel_ChannelB1;
				case SerializerCapNanoPurgeChannelEnum.PurgeChannel_ChannelB2: return CapNanoPurgeChannelEnum.PurgeChannel_ChannelB2;
				case SerializerCapNanoPurgeChannelEnum.PurgeChannel_Pump: return CapNanoPurgeChannelEnum.PurgeChannel_Pump;
				case SerializerCapNanoPurgeChannelEnum.PurgeChannel_System: return CapNanoPurgeChannelEnum.PurgeChannel_System;
				default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
			}
		}

		/// <summary>
		/// Used by OnCopyToSerializer; the same six channels are accepted in this direction, and
		/// anything else throws.
		/// </summary>
		static private SerializerCapNanoPurgeChannelEnum MapPurgeChannel(CapNanoPurgeChannelEnum src)
		{
			switch (src)
			{
				case CapNanoPurgeChannelEnum.PurgeChannel_ChannelA1: return SerializerCapNanoPurgeChannelEnum.PurgeChannel_ChannelA1;
				case CapNanoPurgeChannelEnum.PurgeChannel_ChannelA2: return SerializerCapNanoPurgeChannelEnum.PurgeChannel_ChannelA2;
				case CapNanoPurgeChannelEnum.PurgeChannel_ChannelB1: return SerializerCapNanoPurgeChannelEnum.PurgeChannel_ChannelB1;
				case CapNanoPurgeChannelEnum.PurgeChannel_ChannelB2: return SerializerCapNanoPurgeChannelEnum.PurgeChannel_ChannelB2;
				case CapNanoPurgeChannelEnum.PurgeChannel_Pump: return SerializerCapNanoPurgeChannelEnum.PurgeChannel_Pump;
				case CapNanoPurgeChannelEnum.PurgeChannel_System: return SerializerCapNanoPurgeChannelEnum.PurgeChannel_System;
				default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
			}
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Supplies a new serializer instance of the type that OnCopyFromSerializer and
		/// OnCopyToSerializer cast their argument to.
		/// </summary>
		protected override Object CreateSerializerObject()
		{
			return new SerializerCapNanoPurgeStatusType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Precondition: src must be a CapNanoPurgeStatusType, since the as cast gives null for
			// any other type and the reads below would then throw NullReferenceException.
			CapNanoPurgeStatusType realSrc = src as CapNanoPurgeStatusType;
			// copy back values
			PurgeStatus = realSrc.PurgeStatus;
			// Every value goes through its setter, so only properties whose value actually differs
			// raise change notifications.
			PurgeChannel = realSrc.PurgeChannel;
			Time = realSrc.Time;
			Time_FormatString = realSrc.Time_FormatString;
			Time_InputMask = realSrc.Time_InputMask;
			Time_Unit = realSrc.Time_Unit;
		}
		
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// Each enum passes through MapPurgeStatus or MapPurgeChannel and then FromSerEnum, and
			// Time passes through FromSerDouble. Time_Unit, Time_FormatString and Time_InputMask
			// are not part of this transfer and keep their current values.
			SerializerCapNanoPurgeStatusType realSrc = serObj as SerializerCapNanoPurgeStatusType;
			// copy back values
			PurgeStatus = FromSerEnum<CapNanoPurgeStatusEnum>(MapPurgeStatus(realSrc.PurgeStatus));
			PurgeChannel = FromSerEnum<CapNanoPurgeChannelEnum>(MapPurgeChannel(realSrc.PurgeChannel));
			Time = FromSerDouble(realSrc.Time);
		}

		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);
			// Status is mapped and written first; if mapping the channel throws, the target
			// already holds the new status but not the new channel or Time.
			SerializerCapNanoPurgeStatusType realTarget = serObj as SerializerCapNanoPurgeStatusType;
			realTarget.PurgeStatus = MapPurgeStatus(this.PurgeStatus);
			realTarget.PurgeChannel = MapPurgeChannel(this.PurgeChannel);
			realTarget.Time = this.Time;
		}

		#endregion
	}
}
