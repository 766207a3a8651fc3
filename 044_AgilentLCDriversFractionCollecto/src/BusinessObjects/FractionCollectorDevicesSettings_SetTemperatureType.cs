/*
 * Holds a fraction collector's set-temperature setting, made of a mode and a temperature. Two
 * MapMode overloads convert the mode between the business and serializer enums, and any value
 * other than Set becomes NotControlled. The temperature counts as specified only while the mode is
 * Set. Loading from a serializer therefore copies the temperature only in that case. Writing to a
 * serializer always writes the temperature together with that flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;  // Serializer type

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>FractionCollectorDevicesSettings_SetTemperatureType  specifies the device settings options of a fraction collector channel</summary>
	public sealed class FractionCollectorDevicesSettings_SetTemperatureType : DeviceSettingsPart, ISetTemperature
	{
		#region Public members
		/// <summary>Constructor</summary>
		/// <param name="root">The root object of the business-object forest</param>
		public FractionCollectorDevicesSettings_SetTemperatureType(FractionCollectorDeviceSettings root)
			: base(root)
		{
		}
		#endregion

		#region Internal members
		/// <summary>
		/// Example: a serializer Set gives Set; NotControlled or any other value gives
		/// NotControlled.
		/// </summary>
		private static SetTemperatureModeEnum MapMode(Ser.SetTemperatureModeEnum src)
		{
			switch (src)
			{
				case Ser.SetTemperatureModeEnum.Set:  return SetTemperatureModeEnum.Set;
				default:  return SetTemperatureModeEnum.NotControlled;
			}
		}

		private static Ser.SetTemperatureModeEnum MapMode(SetTemperatureModeEnum src)
		{
			switch (src)
			{
				case SetTemperatureModeEnum.Set:  return Ser.SetTemperatureModeEnum.Set;
				default:  return Ser.SetTemperatureModeEnum.NotControlled;
			}
		}
		#endregion

		#region ISetTemperature members
		public SetTemperatureModeEnum SetTemperatureMode
		{
			get { return m_setTemperatureModeField; }
			set
			{
				if (m_setTemperatureModeField != value)
				{
					m_setTemperatureModeField = value;
					OnPropertyChanged("SetTemperatureMode");
				}
			}
		}
		private SetTemperatureModeEnum m_setTemperatureModeField;

		public double Temperature
		{
			get { return m_temperatureField; }
			set
			{
				if (m_temperatureField != value)
				{
					m_temperatureField = value;
					OnPropertyChanged("Temperature");
				}
			}
		}
		private double m_temperatureField;

		/// <summary>
		/// Derived from the mode with no backing field, so a change of mode raises no separate
		/// notification for this property.
		/// </summary>
		public bool TemperatureSpecified
		{
			get { return SetTemperatureMode == SetTemperatureModeEnum.Set; }
		}
		#endregion

		#region DeviceSettingsPart members
		/// <summary>Creates a serializer object.</summary>
		protected override object CreateSerializerObject()
		{
			return new Ser.FractionCollectorDevicesSettings_SetTemperatureType();
		}

		/// <summary>Copy from another business object.</summary>
		/// <remarks>All modifiable members are copied.</remarks>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// Copying from another business object takes the temperature unconditionally, even
			// when the mode is NotControlled.
			SetTemperatureMode = ((FractionCollectorDevicesSettings_SetTemperatureType)src).SetTemperatureMode;
			Temperature = ((FractionCollectorDevicesSettings_SetTemperatureType)src).Temperature;
		}

		/// <summary>Copy from a serializer object.</summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// The mode must be assigned first because TemperatureSpecified reads the newly set
			// mode.
			SetTemperatureMode = MapMode(((Ser.FractionCollectorDevicesSettings_SetTemperatureType)serObj).SetTemperatureMode);
			// When the mode is not Set, Temperature keeps whatever value it held before.
			if (TemperatureSpecified)
			{
				Temperature = ((Ser.FractionCollectorDevicesSettings_SetTemperatureType)serObj).Temperature;
			}
		}

		/// <summary>Copy all members from the business object to the serializer object.</summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			// The temperature is always written; the serializer's specified flag carries the
			// information of whether it is meaningful.
			base.OnCopyToSerializer(serObj);

			((Ser.FractionCollectorDevicesSettings_SetTemperatureType)serObj).SetTemperatureMode = MapMode(SetTemperatureMode);
			((Ser.FractionCollectorDevicesSettings_SetTemperatureType)serObj).Temperature = Temperature;
			((Ser.FractionCollectorDevicesSettings_SetTemperatureType)serObj).TemperatureSpecified = TemperatureSpecified;
		}
		#endregion
	}
}
