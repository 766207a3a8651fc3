/*
 * Stores the fraction collector's device settings (thermostat at power-on, not-ready temperature
 * mode, set temperature, light and thermostat switches) and copies them to and from another
 * settings object or the serializer type. The set temperature lives in a nested part that is
 * created once in the constructor and registered with the base class; copying fills that existing
 * part rather than replacing it. Whether the set temperature is read from the serializer depends
 * on the configuration's IsThermostatInstalled flag, found by casting the stored configuration
 * back to FractionCollectorConfig.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// Read-only view of the settings; the class implements SetTemperature explicitly so that this
	/// view returns the nested part as ISetTemperature.
	/// </summary>
	public interface IFractionCollectorDeviceSettings : ILCDeviceSettings
	{
		bool AtPowerOn_PowerOnThermostat { get; }
		NotReadyTemperatureModeEnum NotReadyTemperatureMode { get; }
		ISetTemperature SetTemperature { get; }
		bool SetTemperatureSpecified { get; }
		bool LightOn { get; }
		bool ThermostatOn { get; }
	}

    public sealed class FractionCollectorDeviceSettings : LCDeviceSettingsType, IFractionCollectorDeviceSettings
	{
		public FractionCollectorDeviceSettings(FractionCollectorConfig configuration)
		: base(configuration)
		{
			// The nested part is created here and never reassigned, so OnCopyFrom and
			// OnCopyFromSerializer copy into this same instance.
			this.m_setTemperatureField = new FractionCollectorDevicesSettings_SetTemperatureType(this);
			this.RegisterNestedObject(this.m_setTemperatureField);

		}
		private bool m_atPowerOn_PowerOnThermostatField;

		private NotReadyTemperatureModeEnum m_notReadyTemperatureModeField;

		private FractionCollectorDevicesSettings_SetTemperatureType m_setTemperatureField;

		private bool m_lightOnField;

		private bool m_thermostatOnField;

		public bool AtPowerOn_PowerOnThermostat
		{
			get
			{
				return this.m_atPowerOn_PowerOnThermostatField;
			}
			set
			{
				// Each setter raises a change notification only when the value differs, so copying
				// identical values produces no notifications.
				if (!this.m_atPowerOn_PowerOnThermostatField.Equals(value))
				{
					this.m_atPowerOn_PowerOnThermostatField = value;
					this.OnPropertyChanged("AtPowerOn_PowerOnThermostat");
				}
			}
		}

		public NotReadyTemperatureModeEnum NotReadyTemperatureMode
		{
			get
			{
				return this.m_notReadyTemperatureModeField;
			}
			set
			{
				if (!this.m_notReadyTemperatureModeField.Equals(value))
				{
					this.m_notReadyTemperatureModeField = value;
					this.OnPropertyChanged("NotReadyTemperatureMode");
				}
			}
		}

		/// <remarks>
		/// SerType: FractionCollectorDeviceSettings.SetTemperature
		/// BOType: FractionCollector.FractionCollectorDevicesSettings_SetTemperatureType
		///</remarks>
		public FractionCollectorDevicesSettings_SetTemperatureType SetTemperature
		{
			get
			{
				return this.m_setTemperatureField;
			}
		}
		/// <summary>
		/// Not stored: it follows the configuration. With IsThermostatInstalled false it is false,
		/// the serialized set temperature is skipped when reading, and false is passed to
		/// ToSerObject when writing.
		/// </summary>
		public bool SetTemperatureSpecified
		{
			get
			{
				return ((FractionCollectorConfig)this.Configuration).IsThermostatInstalled;
			}
		}
		ISetTemperature IFractionCollectorDeviceSettings.SetTemperature
		{
			get
			{
				return this.SetTemperature;
			}
		}

		public bool LightOn
		{
			get
			{
				return this.m_lightOnField;
			}
			set
			{
				if (!this.m_lightOnField.Equals(value))
				{
					this.m_lightOnField = value;
					this.OnPropertyChanged("LightOn");
				}
			}
		}

		public bool ThermostatOn
		{
			get
			{
				return this.m_thermostatOnField;
			}
			set
			{
				if (!this.m_thermostatOnField.Equals(value))
				{
					this.m_thermostatOnField = value;
					this.OnPropertyChanged("ThermostatOn");
				}
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Ser.FractionCollectorDeviceSettings();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			this.AtPowerOn_PowerOnThermostat = ((FractionCollectorDeviceSettings)src).AtPowerOn_PowerOnThermostat;
			this.NotReadyTemperatureMode = ((FractionCollectorDeviceSettings)src).NotReadyTemperatureMode;
			// CopyFrom fills the existing nested part instead of replacing the reference, which
			// has no setter.
			this.SetTemperature.CopyFrom(((FractionCollectorDeviceSettings)src).SetTemperature);
			this.LightOn = ((FractionCollectorDeviceSettings)src).LightOn;
			this.ThermostatOn = ((FractionCollectorDeviceSettings)src).ThermostatOn;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Ser.FractionCollectorDeviceSettings s = (Ser.FractionCollectorDeviceSettings)serObj;
			this.AtPowerOn_PowerOnThermostat = s.AtPowerOn_PowerOnThermostat;
			// The helper maps the serializer enum into the business enum here; its opposite
			// overload does the reverse when writing.
			this.NotReadyTemperatureMode = NotReadyTemperatureModeHelper.MapMode(s.NotReadyTemperatureMode);
			// The serialized set temperature is read only when a thermostat is installed;
			// otherwise the nested part keeps its current values.
			if (this.SetTemperatureSpecified)
			{
				FromSerObject(this.SetTemperature, s.SetTemperature);
			}
			this.LightOn = s.LightOn;
			this.ThermostatOn = s.ThermostatOn;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Ser.FractionCollectorDeviceSettings s = (Ser.FractionCollectorDeviceSettings)serObj;
			s.AtPowerOn_PowerOnThermostat = this.AtPowerOn_PowerOnThermostat;
			s.NotReadyTemperatureMode = NotReadyTemperatureModeHelper.MapMode(this.NotReadyTemperatureMode);
			// ToSerObject receives the nested part together with SetTemperatureSpecified, the same
			// configuration flag that gates reading.
			s.SetTemperature = ToSerObject<Ser.FractionCollectorDevicesSettings_SetTemperatureType>(this.SetTemperature, this.SetTemperatureSpecified);
			s.LightOn = this.LightOn;
			s.ThermostatOn = this.ThermostatOn;
		}
	}
}
