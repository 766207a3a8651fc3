using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Interface of component to switch illumination.
  /// </summary>
  public interface ICommandSwitchIllumination : ICommand
  {
    /// <summary>
    /// Represent if illumination is on.
    /// </summary>
    /// <remarks>
    /// If this value is true, illumination will be switched on after run ready;
    /// otherwise, illumination will be switched off after run ready.
    /// </remarks>
    bool SwitchOn { get; set; }
  }
}
