/*
 * Holds the purge-valve state of a preparative pump as a bindable status part. It covers whether
 * the valve is purging, whether the purge runs for a defined duration or indefinitely, a time
 * value, and that time's unit, format and input mask. Setters for the two enums raise a change for
 * the property and for its _DisplayValue text, so bound text refreshes with the value. The other
 * setters notify only themselves, and only on an actual change. MapPurgeStatus and
 * MapPurgeTimeStatus translate the enums in both directions for OnCopyFromSerializer and
 * OnCopyToSerializer, while OnCopyFrom clones another instance including the time display
 * settings.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using SerializerPrepPurgeValveStatusType = Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusType;
using SerializerPrepPurgeValveStatusEnum = Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusEnum;
using SerializerPrepPurgeTimeStatusEnum = Agilent.LCDrivers.Pump.Serializer.PrepPurgeTimeStatusEnum;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public sealed class PrepPurgeValveStatusType : StatusPart, IPrepPurgeValveStatus
	{
		#region Public Properties

		public PrepPurgeValveStatusType(PumpStatus root) : base(root)
		{
		}

		public PrepPurgeValveStatusType(PumpStatus root, PrepPurgeValveStatusType defaultData) : base(root)
		{
		}

		public PrepPurgeValveStatusEnum PurgeStatus
		{
			get { return m_purgeStatus; }
			// The second notification is needed because PurgeStatus_DisplayValue is computed from
			// this field and has no setter to raise its own change.
			set { if (value != m_purgeStatus) { m_purgeStatus = value; OnPropertyChanged("PurgeStatus"); OnPropertyChanged("PurgeStatus_DisplayValue"); } }
		}
		private PrepPurgeValveStatusEnum m_purgeStatus;
		/// <summary>
		/// Resource text for Idle or Purging; any other value falls through and gives an empty
		/// string.
		/// </summary>
		public string PurgeStatus_DisplayValue
		{
			get {
				String retVal = String.Empty;
				switch (PurgeStatus)
				{
					case PrepPurgeValveStatusEnum.PurgeStatus_Idle: retVal = Resources.PumpStatusResources.String_PrepPurging_Idle; break;
					case PrepPurgeValveStatusEnum.PurgeStatus_Purging: retVal = Resources.PumpStatusResources.String_PrepPurging_Purging; break;
				}
				return retVal;
			}
		}

		public PrepPurgeTimeStatusEnum PurgeTimeStatus
		{
			get { return m_purgeTimeStatus; }
			// Also notifies PurgeTimeStatus_DisplayValue, which is derived from this field in the
			// same way.
			set { if (value != m_purgeTimeStatus) { m_purgeTimeStatus = value; OnPropertyChanged("PurgeTimeStatus"); OnPropertyChanged("PurgeTimeStatus_DisplayValue"); } }
		}
		private PrepPurgeTimeStatusEnum m_purgeTimeStatus;
		/// <summary>
		/// DefinedDuration and InfinitePurging map to resource text; any other value gives an empty
		/// string.
		/// </summary>
		public string PurgeTimeStatus_DisplayValue
		{
			get {
				String retVal = String.Empty;
				switch (PurgeTimeStatus)
				{
					case PrepPurgeTimeStatusEnum.PurgeTimeStatus_DefinedDuration: retVal = Resources.PumpStatusResources.String_PrepPurging_DefinedDuration; break;
					case PrepPurgeTimeStatusEnum.PurgeTimeStatus_InfinitePurging: retVal = Resources.PumpStatusResources.String_PrepPurging_InfinitePurging; break;
				}
				return retVal;
			}
		}

		/// <summary>
		/// Only an actual change raises a notification; a NaN assignment always counts as a change,
		/// because NaN != NaN is true.
		/// </summary>
		public double Time
		{ get { return m_time; } set { if (value != m_time) { m_time = value; OnPropertyChanged("Time"); } } }
		private double m_time;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Time_Unit { get { return m_time_UnitField; } set { if (m_time_UnitField != value) { m_time_UnitField = value; OnPropertyChanged("Time_Unit"); } } }
		private string m_time_UnitField;
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Time_FormatString { get { return m_time_FormatStringField; } set { if (m_time_FormatStringField != value) { m_time_FormatStringField = value; OnPropertyChanged("Time_FormatString"); } } }
		private string m_time_FormatStringField;
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Time_InputMask { get { return m_time_InputMaskField; } set { if (m_time_InputMaskField != value) { m_time_InputMaskField = value; OnPropertyChanged("Time_InputMask"); } } }
		private string m_time_InputMaskField;

		#endregion

		#region Private Methods

		/// <summary>
		/// Translated case by case, so a serializer value not listed throws ArgumentException and
		/// stops OnCopyFromSerializer before PurgeTimeStatus and Time are read.
		/// </summary>
		static private PrepPurgeValveStatusEnum MapPurgeStatus(SerializerPrepPurgeValveStatusEnum src)
		{
			switch (src)
			{
				case SerializerPrepPurgeValveStatusEnum.PurgeStatus_Idle: return PrepPurgeValveStatusEnum.PurgeStatus_Idle;
				case SerializerPrepPurgeValveStatusEnum.PurgeStatus_Purging: return PrepPurgeValveStatusEnum.PurgeStatus_Purging;
				default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
			}
		}

		static private SerializerPrepPurgeValveStatusEnum MapPurgeStatus(PrepPurgeValveStatusEnum src)
		{
			switch (src)
			{
				case PrepPurgeValveStatusEnum.PurgeStatus_Idle: return SerializerPrepPurgeValveStatusEnum.PurgeStatus_Idle;
				case PrepPurgeValveStatusEnum.PurgeStatus_Purging: return SerializerPrepPurgeValveStatusEnum.PurgeStatus_Purging;
				default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
			}
		}

		/// <summary>
		/// Same pattern for the duration mode; the reverse overload below serves OnCopyToSerializer
		/// and throws on the same kind of unlisted value.
		/// </summary>
		static private PrepPurgeTimeStatusEnum MapPurgeTimeStatus(SerializerPrepPurgeTimeStatusEnum src)
		{
			switch (src)
			{
				case SerializerPrepPurgeTimeStatusEnum.PurgeTimeStatus_DefinedDuration: return PrepPurgeTimeStatusEnum.PurgeTimeStatus_DefinedDuration;
				case SerializerPrepPurgeTimeStatusEnum.PurgeTimeStatus_InfinitePurging: return PrepPurgeTimeStatusEnum.PurgeTimeStatus_InfinitePurging;
				default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
			}
		}

		static private SerializerPrepPurgeTimeStatusEnum MapPurgeTimeStatus(PrepPurgeTimeStatusEnum src)
		{
			switch (src)
			{
				case PrepPurgeTimeStatusEnum.PurgeTimeStatus_DefinedDuration: return SerializerPrepPurgeTimeStatusEnum.PurgeTimeStatus_DefinedDuration;
				case PrepPurgeTimeStatusEnum.PurgeTimeStatus_InfinitePurging: return SerializerPrepPurgeTimeStatusEnum.PurgeTimeStatus_InfinitePurging;
				default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
			}
		}

		#endregion

		#region Overrides

		protected override Object CreateSerializerObject()
		{
			return new SerializerPrepPurgeValveStatusType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Precondition: src must be a PrepPurgeValveStatusType; any other type makes realSrc
			// null and the reads below throw.
			PrepPurgeValveStatusType realSrc = src as PrepPurgeValveStatusType;
			// copy back values
			PurgeStatus = realSrc.PurgeStatus;
			PurgeTimeStatus = realSrc.PurgeTimeStatus;
			Time = realSrc.Time;
			Time_FormatString = realSrc.Time_FormatString;
			Time_InputMask = realSrc.Time_InputMask;
			Time_Unit = realSrc.Time_Unit;
		}
		
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// Only the two enums and Time come from the serializer object: the enums after mapping
			// and FromSerEnum, and Time after FromSerDouble. The unit, format and input mask keep
			// whatever was last set.
			SerializerPrepPurgeValveStatusType realSrc = serObj as SerializerPrepPurgeValveStatusType;
			// copy back values
			PurgeStatus = FromSerEnum<PrepPurgeValveStatusEnum>(MapPurgeStatus(realSrc.PurgeStatus));
			PurgeTimeStatus = FromSerEnum<PrepPurgeTimeStatusEnum>(MapPurgeTimeStatus(realSrc.PurgeTimeStatus));
			Time = FromSerDouble(realSrc.Time);
		}

		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);
			SerializerPrepPurgeValveStatusType realTarget = serObj as SerializerPrepPurgeValveStatusType;
			// PurgeTimeStatus is written before PurgeStatus; if mapping PurgeStatus throws, the
			// target already holds the new time status but neither the status nor Time.
			realTarget.PurgeTimeStatus = MapPurgeTimeStatus(this.PurgeTimeStatus);
			realTarget.PurgeStatus = MapPurgeStatus(this.PurgeStatus);
			realTarget.Time = this.Time;
		}

		#endregion
	}
}
