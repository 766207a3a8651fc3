/*
 * Holds the set-temperature part of the fraction collector settings: a mode and a temperature
 * value. The temperature counts as specified only when the mode is Set. The two MapMode overloads
 * convert the mode to and from the serializer enum. When reading from the serializer, the mode is
 * read first, and that decides whether the temperature is read.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public interface ISetTemperature : IDeviceSettingsPart
	{
		SetTemperatureModeEnum SetTemperatureMode { get; }
		double Temperature { get; }
		bool TemperatureSpecified { get; }
	}

	public sealed class FractionCollectorDevicesSettings_SetTemperatureType : DeviceSettingsPart, ISetTemperature
	{
		public FractionCollectorDevicesSettings_SetTemperatureType(FractionCollectorDeviceSettings root)
		: base(root)
		{
		}

		private static SetTemperatureModeEnum MapMode(Ser.SetTemperatureModeEnum src)
		{
			// Only Set is mapped as such; every other serializer value becomes NotControlled.
			switch (src)
			{
				case Ser.SetTemperatureModeEnum.Set: return SetTemperatureModeEnum.Set;
			}
			return SetTemperatureModeEnum.NotControlled;
		}
		private static Ser.SetTemperatureModeEnum MapMode(SetTemperatureModeEnum src)
		{
			switch (src)
			{
				case SetTemperatureModeEnum.Set: return Ser.SetTemperatureModeEnum.Set;
			}
			return Ser.SetTemperatureModeEnum.NotControlled;
		}

		private SetTemperatureModeEnum m_setTemperatureModeField;

		private double m_temperatureField;

		protected override object CreateSerializerObject()
		{
			return new Ser.FractionCollectorDevicesSettings_SetTemperatureType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			this.SetTemperatureMode = ((FractionCollectorDevicesSettings_SetTemperatureType)src).SetTemperatureMode;
			this.Temperature = ((FractionCollectorDevicesSettings_SetTemperatureType)src).Temperature;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Ser.FractionCollectorDevicesSettings_SetTemperatureType s = (Ser.FractionCollectorDevicesSettings_SetTemperatureType)serObj;
			// The mode must be set first, because TemperatureSpecified on the next line is
			// computed from it.
			this.SetTemperatureMode = MapMode(s.SetTemperatureMode);
			// Example: an incoming mode of NotControlled with temperature 40 leaves Temperature at
			// its previous value; with mode Set it becomes 40.
			if (this.TemperatureSpecified)
			{
				this.Temperature = s.Temperature;
			}
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Ser.FractionCollectorDevicesSettings_SetTemperatureType s = (Ser.FractionCollectorDevicesSettings_SetTemperatureType)serObj;
			s.SetTemperatureMode = MapMode(this.SetTemperatureMode);
			// The temperature is always written; TemperatureSpecified on the next line carries
			// whether it applies.
			s.Temperature = this.Temperature;
			s.TemperatureSpecified = this.TemperatureSpecified;
		}

		public SetTemperatureModeEnum SetTemperatureMode
		{
			get
			{
				return this.m_setTemperatureModeField;
			}
			set
			{
				if (!this.m_setTemperatureModeField.Equals(value))
				{
					this.m_setTemperatureModeField = value;
					this.OnPropertyChanged("SetTemperatureMode");
				}
			}
		}

		public double Temperature
		{
			get
			{
				return this.m_temperatureField;
			}
			set
			{
				if (!this.m_temperatureField.Equals(value))
				{
					this.m_temperatureField = value;
					this.OnPropertyChanged("Temperature");
				}
			}
		}

		/// <summary>
		/// Derived, not stored, so it changes with SetTemperatureMode and raises no notification of
		/// its own.
		/// </summary>
		public bool TemperatureSpecified
		{
			get
			{
				return SetTemperatureMode == SetTemperatureModeEnum.Set;
			}
		}
    }
}
