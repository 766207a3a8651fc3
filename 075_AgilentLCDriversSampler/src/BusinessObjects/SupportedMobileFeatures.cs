/*
 * Holds whether the sampler's park feature is supported and the minimum firmware version that
 * feature needs. Each setter raises a change notification only when the value really changes.
 * Values come from another instance through OnCopyFrom or from the matching Serializer type
 * through OnCopyFromSerializer. SupportedSamplerCapabilitiesType owns one instance and reads both
 * values to decide park support for a given firmware version.
 */
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SupportedMobileFeatures : DeviceCapabilitiesPart, ISupportedMobileFeatures
    {
        #region ctor

        public SupportedMobileFeatures(SamplerDeviceCapabilities root) : base(root) {
		}
		#endregion

        #region fields

        private bool m_isParkSupported;
        private string m_parkMinimumFwVersion;

        #endregion
        //-------------------------------------

        #region properties

        public bool IsParkSupported
        {
            get
            {
                return m_isParkSupported;
            }
            set
            {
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
                // The string != operator compares by value, so assigning an equal version string
                // raises no notification.
                if (value != m_parkMinimumFwVersion)
                {
                    m_parkMinimumFwVersion = value;
                    OnPropertyChanged("ParkMinimumFwVersion");
                }
            }
        }
        #endregion

        //-----------------------------------------------

		#region Serializer

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base copying runs first. The casts throw InvalidCastException if src is not a
            // SupportedMobileFeatures.
            base.OnCopyFrom(src);
          	
			IsParkSupported = ((SupportedMobileFeatures)src).IsParkSupported;
			ParkMinimumFwVersion = ((SupportedMobileFeatures)src).ParkMinimumFwVersion;
		}	

        protected override void OnCopyFromSerializer(object serObj)
		{
            base.OnCopyFromSerializer(serObj);
          	
			IsParkSupported = ((Serializer.SupportedMobileFeaturesType)serObj).IsParkSupported;
			ParkMinimumFwVersion = ((Serializer.SupportedMobileFeaturesType)serObj).ParkMinimumFwVersion;
		}	
		
		#endregion
	}
}
