using System.Collections.Generic;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// A module that takes the sampler configurations of the instrument.
    /// </summary>
    public interface IControlIFSamplerDeviceConfigConsumer
    {
        void SetSamplerConfigs(List<ISamplerConfigParameter> param);
    }
}
