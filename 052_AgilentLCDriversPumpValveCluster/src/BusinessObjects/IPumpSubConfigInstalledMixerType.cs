/*
 * Configuration part recording which mixer is installed, either as a MixerTypeEnum value or as a
 * custom mixer string whose presence has a getter-only Specified flag. Both settable members carry
 * the same ViewLayout arguments.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IPumpSubConfigInstalledMixerType : 
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        [ViewProperty, ViewLayout("0,0,Bold", 2, 0)]
        MixerTypeEnum MixerType
        {
            get;
            set;
        }

        [ViewProperty, ViewLayout("0,0,Bold", 2, 0)]
        string CustomMixer
        {
            get;
            set;
        }

        bool CustomMixerSpecified
        {
            get;
        }
    }
}
