namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// A sampler that gives its syringe and seat configuration to the other modules.
    /// </summary>
    public interface IControlIFSamplerDeviceConfigProvider
    {
        ISamplerConfigParameter GetSamplerConfig();
    }
}
