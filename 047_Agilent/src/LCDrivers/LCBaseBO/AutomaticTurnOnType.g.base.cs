/*
 * Stores whether an LC device turns itself on automatically and at what date and time, as a part
 * of an LCDeviceSettingsType. Values move in three ways: from another instance through OnCopyFrom,
 * and to or from the matching serializer object through OnCopyFromSerializer and
 * OnCopyToSerializer. Each of these calls the base first. Both setters compare before storing, so
 * a copy that brings equal values raises no change notification.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
	using System;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverBaseBO.SoftwareLimitCheck;
	using ss = Agilent.LCDrivers.LCBaseBO.Serializer;
	
	
	/// <summary>
	/// The Base class for business object AutomaticTurnOnType.
	/// </summary>
	public sealed class AutomaticTurnOnType : DeviceSettingsPart, IAutomaticTurnOn
	{
		
		#region Private Fields and Properties

#region Private and protected fields "TurnOn" and "DateTime"

		private System.Boolean turnOnField;
		private System.DateTime dateTimeField;
#endregion
#endregion

#region Constructors
		public AutomaticTurnOnType(LCDeviceSettingsType root) : base(root)
		{
		}
#endregion

#region Properties
#region TurnOn

		/// <summary>
		///  Holds whether the device is turned on automatically
		/// </summary>
		public bool TurnOn
		{
			get { return turnOnField; }
			set
			{
				if (turnOnField != value) 
				{
					turnOnField = value;
					OnPropertyChanged("TurnOn");
				}
			}
		}
#endregion

#region DateTime

		/// <summary>
		///  contains the date time of automatic turn on
		/// </summary>
		public DateTime DateTime
		{
			get { return dateTimeField; }
			set
			{
				// DateTime equality compares ticks only, so a value that differs just in Kind
				// (local versus UTC) counts as unchanged and is not stored.
				if (dateTimeField != value) 
				{
					dateTimeField = value;
					OnPropertyChanged("DateTime");
				}
			}
		}
#endregion
#endregion

#region Methods
#region CopyTo/From

		/// <summary>
		/// The serializer copy methods cast to this same serializer type, so the object returned
		/// here must stay that type.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new ss.AutomaticTurnOnType();
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			TurnOn = ((ss.AutomaticTurnOnType)serObj).TurnOn;
			DateTime = ((ss.AutomaticTurnOnType)serObj).DateTime;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((ss.AutomaticTurnOnType)serObj).TurnOn= TurnOn;
			((ss.AutomaticTurnOnType)serObj).DateTime= DateTime;
		}
#endregion

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException if src is a different business object type.
			TurnOn = ((AutomaticTurnOnType)src).TurnOn;
			DateTime = ((AutomaticTurnOnType)src).DateTime;
		}
#endregion
	}
}
