/*
 * Carries two mobile-feature capability values, a park-support flag and the minimum firmware
 * version string for park, filled either from another instance or from the serializer's
 * SupportedMobileFeaturesType.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	using Agilent.DriverBase.DriverBaseBO;

	public sealed class SupportedMobileFeatures : DeviceCapabilitiesPart, ISupportedMobileFeatures
	{
		bool m_isParkSupported;
		string m_parkMinimumFwVersion;

		public SupportedMobileFeatures(SamplerDeviceCapabilities root)
			: base(root)
		{}

		public bool IsParkSupported
		{
			get
			{
				return m_isParkSupported;
			}
			set
			{
				// Notification is raised only on a real change, so copying identical values raises
				// nothing.
				if (value != m_isParkSupported)
				{
					m_isParkSupported = value;
					OnPropertyChanged("IsParkSupported");
				}
			}
		}

		public string ParkMinimumFwVersion
		{
			get
			{
				return m_parkMinimumFwVersion;
			}
			set
			{
				if (value != m_parkMinimumFwVersion)
				{
					m_parkMinimumFwVersion = value;
					OnPropertyChanged("ParkMinimumFwVersion");
				}
			}
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Direct cast: a src of another type throws InvalidCastException, after
			// base.OnCopyFrom has already run but before either value here is copied.
			IsParkSupported = ((SupportedMobileFeatures)src).IsParkSupported;
			ParkMinimumFwVersion = ((SupportedMobileFeatures)src).ParkMinimumFwVersion;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			IsParkSupported = ((Agilent.LCDrivers.Sampler.Serializer.SupportedMobileFeaturesType)serObj).IsParkSupported;
			ParkMinimumFwVersion = ((Agilent.LCDrivers.Sampler.Serializer.SupportedMobileFeaturesType)serObj).ParkMinimumFwVersion;
		}
	}
}
