namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// A sampler's control interface; the unified control injects only through the sampler whose
    /// injector the injection names.
    /// </summary>
    public interface IControlIFSampler
    {
        string InjectorID { get; }
    }
}
