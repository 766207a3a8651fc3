/*
 * Read-only capability entry pairing one MixerTypeEnum value with its MixerFwString text; neither
 * property has a setter.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public partial interface ISupportedMixerType : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart
    {
        MixerTypeEnum MixerType
        {
            get;
        }

        string MixerFwString
        {
            get;
        }
    }
}

#pragma warning restore 1591
