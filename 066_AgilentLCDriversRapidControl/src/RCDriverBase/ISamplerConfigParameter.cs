namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// The sampler module with its syringe and seat volumes.
    /// </summary>
    public interface ISamplerConfigParameter
    {
        IModuleDescriptor Module { get; }
        double SyringeVolume { get; }
        double SeatVolume { get; }
    }
}
