/*
 * Holds device settings created from the configuration of a configuration BO. It can clone the
 * current settings and read or write them as XML.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
	public abstract class DriverDeviceSettingsBO<T, TConfigBO, TConfig> : DriverBaseBO<T>, IGenericDeviceSettingsBO
		where T : DeviceSettingsBaseType where TConfigBO : class, IGenericConfigBO where TConfig : ConfigBaseType
	{
		private TConfig m_config;
		private T m_DeviceSettings;

		protected abstract T CreateDeviceSettings(TConfig configuration);

		public DriverDeviceSettingsBO(TConfigBO configBO)
		{
			// The configuration is captured once, so if configBO.Config later returns a different
			// object, this class keeps the first one.
			m_config = (TConfig)configBO.Config;
			m_DeviceSettings = CreateDeviceSettings((TConfig)configBO.Config);
		}

		public T DeviceSettings
		{
			get { return m_DeviceSettings; }
		}

		public TConfig Config
		{
			get { return m_config; }
		}

		/// <summary>
		/// The clone is a new instance created for the same configuration and filled through
		/// CopyFrom, so it does not replace the held DeviceSettings.
		/// </summary>
		public T CloneCurrentDeviceSettings()
		{
			T cloned = CreateDeviceSettings(Config);
			cloned.CopyFrom(DeviceSettings);
			return cloned;
		}

		#region IGenericDeviceSettingsBO Members

		IDeviceSettings IGenericDeviceSettingsBO.CloneCurrentDeviceSettings()
		{
			return CloneCurrentDeviceSettings();
		}

		#endregion

		public void DeserializeCurrentSettings(string Xml)
		{
			Deserialize(m_DeviceSettings, Xml);
		}

		public string SerializeCurrentSettings()
		{
			return Serialize(m_DeviceSettings);
		}

		#region IGenericDeviceSettingsBO Members

		IDeviceSettings IGenericDeviceSettingsBO.DeviceSettings
		{
			get { return DeviceSettings; }
		}

		#endregion
	}
}
