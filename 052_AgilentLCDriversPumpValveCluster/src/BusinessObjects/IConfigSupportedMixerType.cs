/*
 * Read-only configuration part describing one mixer the pump supports, both as a MixerTypeEnum
 * value and as a firmware string, copied in through CopyFromCapabilities.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IConfigSupportedMixerType : 
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        /// <summary>
        /// MixerType and MixerFwString share the mixerType ViewProperty key, and only the string
        /// carries a ViewTranslation.
        /// </summary>
        [ViewProperty("mixerType")]
        MixerTypeEnum MixerType
        {
            get;
        }

        [ViewProperty("mixerType"), ViewTranslation("MixerType", false)]
        string MixerFwString
        {
            get;
        }

        void CopyFromCapabilities(ISupportedMixerType src);
    }
}
